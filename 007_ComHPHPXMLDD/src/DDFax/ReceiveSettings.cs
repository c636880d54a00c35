namespace Com.HP.HPXML.DD.DDFax {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
    public partial class ReceiveSettings {
        
        private OnOff detectDialToneField;
        
        private bool detectDialToneSpecifiedField;
        
        private string faxForwardingNumberField;
        
        private Plex faxOutputPlexField;
        
        private bool faxOutputPlexSpecifiedField;
        
        private string faxRingsToAnswerField;
        
        private OnOff fitToPageField;
        
        private bool fitToPageSpecifiedField;
        
        private OnOff receiveAllowReprintField;
        
        private bool receiveAllowReprintSpecifiedField;
        
        private ReceiveAnswerMode receiveAnswerModeField;
        
        private bool receiveAnswerModeSpecifiedField;
        
        private OnOff receiveBlockJunkFaxesField;
        
        private bool receiveBlockJunkFaxesSpecifiedField;
        
        private ReceiveDistinctiveRing receiveDistinctiveRingField;
        
        private bool receiveDistinctiveRingSpecifiedField;
        
        private ReceiveFaxTelRingTime receiveFaxTelRingTimeField;
        
        private bool receiveFaxTelRingTimeSpecifiedField;
        
        private ReceiveForward receiveForwardField;
        
        private bool receiveForwardSpecifiedField;
        
        private OnOff receivePrivateReceiveField;
        
        private bool receivePrivateReceiveSpecifiedField;
        
        private OnOff receiveUploadToPCField;
        
        private bool receiveUploadToPCSpecifiedField;
        
        private OnOff stampReceivedFaxField;
        
        private bool stampReceivedFaxSpecifiedField;
        
        /// <remarks/>
        public OnOff DetectDialTone {
            get {
                return this.detectDialToneField;
            }
            set {
                this.detectDialToneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetectDialToneSpecified {
            get {
                return this.detectDialToneSpecifiedField;
            }
            set {
                this.detectDialToneSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string FaxForwardingNumber {
            get {
                return this.faxForwardingNumberField;
            }
            set {
                this.faxForwardingNumberField = value;
            }
        }
        
        /// <remarks/>
        public Plex FaxOutputPlex {
            get {
                return this.faxOutputPlexField;
            }
            set {
                this.faxOutputPlexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxOutputPlexSpecified {
            get {
                return this.faxOutputPlexSpecifiedField;
            }
            set {
                this.faxOutputPlexSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string FaxRingsToAnswer {
            get {
                return this.faxRingsToAnswerField;
            }
            set {
                this.faxRingsToAnswerField = value;
            }
        }
        
        /// <remarks/>
        public OnOff FitToPage {
            get {
                return this.fitToPageField;
            }
            set {
                this.fitToPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FitToPageSpecified {
            get {
                return this.fitToPageSpecifiedField;
            }
            set {
                this.fitToPageSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff ReceiveAllowReprint {
            get {
                return this.receiveAllowReprintField;
            }
            set {
                this.receiveAllowReprintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveAllowReprintSpecified {
            get {
                return this.receiveAllowReprintSpecifiedField;
            }
            set {
                this.receiveAllowReprintSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ReceiveAnswerMode ReceiveAnswerMode {
            get {
                return this.receiveAnswerModeField;
            }
            set {
                this.receiveAnswerModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveAnswerModeSpecified {
            get {
                return this.receiveAnswerModeSpecifiedField;
            }
            set {
                this.receiveAnswerModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff ReceiveBlockJunkFaxes {
            get {
                return this.receiveBlockJunkFaxesField;
            }
            set {
                this.receiveBlockJunkFaxesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveBlockJunkFaxesSpecified {
            get {
                return this.receiveBlockJunkFaxesSpecifiedField;
            }
            set {
                this.receiveBlockJunkFaxesSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ReceiveDistinctiveRing ReceiveDistinctiveRing {
            get {
                return this.receiveDistinctiveRingField;
            }
            set {
                this.receiveDistinctiveRingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveDistinctiveRingSpecified {
            get {
                return this.receiveDistinctiveRingSpecifiedField;
            }
            set {
                this.receiveDistinctiveRingSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ReceiveFaxTelRingTime ReceiveFaxTelRingTime {
            get {
                return this.receiveFaxTelRingTimeField;
            }
            set {
                this.receiveFaxTelRingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveFaxTelRingTimeSpecified {
            get {
                return this.receiveFaxTelRingTimeSpecifiedField;
            }
            set {
                this.receiveFaxTelRingTimeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ReceiveForward ReceiveForward {
            get {
                return this.receiveForwardField;
            }
            set {
                this.receiveForwardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveForwardSpecified {
            get {
                return this.receiveForwardSpecifiedField;
            }
            set {
                this.receiveForwardSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff ReceivePrivateReceive {
            get {
                return this.receivePrivateReceiveField;
            }
            set {
                this.receivePrivateReceiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivePrivateReceiveSpecified {
            get {
                return this.receivePrivateReceiveSpecifiedField;
            }
            set {
                this.receivePrivateReceiveSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff ReceiveUploadToPC {
            get {
                return this.receiveUploadToPCField;
            }
            set {
                this.receiveUploadToPCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveUploadToPCSpecified {
            get {
                return this.receiveUploadToPCSpecifiedField;
            }
            set {
                this.receiveUploadToPCSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff StampReceivedFax {
            get {
                return this.stampReceivedFaxField;
            }
            set {
                this.stampReceivedFaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StampReceivedFaxSpecified {
            get {
                return this.stampReceivedFaxSpecifiedField;
            }
            set {
                this.stampReceivedFaxSpecifiedField = value;
            }
        }
    }
}
