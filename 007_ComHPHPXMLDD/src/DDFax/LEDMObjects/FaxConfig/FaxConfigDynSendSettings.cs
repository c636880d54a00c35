namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public partial class FaxConfigDynSendSettings {
        
        private OnOff billingCodeEnabledField;
        
        private bool billingCodeEnabledSpecifiedField;
        
        private OnOff confirmFaxNumberField;
        
        private bool confirmFaxNumberSpecifiedField;
        
        private DialingMode dialingModeField;
        
        private bool dialingModeSpecifiedField;
        
        private string faxNumberPrefixField;
        
        private FaxResolution faxSendResolutionField;
        
        private bool faxSendResolutionSpecifiedField;
        
        private OnOff printToFaxField;
        
        private bool printToFaxSpecifiedField;
        
        private SendGlassSize sendGlassSizeField;
        
        private bool sendGlassSizeSpecifiedField;
        
        private int sendLighterDarkerField;
        
        private bool sendLighterDarkerSpecifiedField;
        
        private OnOff sendNumberPrefixUsedField;
        
        private bool sendNumberPrefixUsedSpecifiedField;
        
        private OnOff sendRedialIfBusyField;
        
        private bool sendRedialIfBusySpecifiedField;
        
        private OnOff sendRedialIfCommErrorField;
        
        private bool sendRedialIfCommErrorSpecifiedField;
        
        private OnOff sendRedialIfNoAnswerField;
        
        private bool sendRedialIfNoAnswerSpecifiedField;
        
        /// <remarks/>
        public OnOff BillingCodeEnabled {
            get {
                return this.billingCodeEnabledField;
            }
            set {
                this.billingCodeEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingCodeEnabledSpecified {
            get {
                return this.billingCodeEnabledSpecifiedField;
            }
            set {
                this.billingCodeEnabledSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff ConfirmFaxNumber {
            get {
                return this.confirmFaxNumberField;
            }
            set {
                this.confirmFaxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmFaxNumberSpecified {
            get {
                return this.confirmFaxNumberSpecifiedField;
            }
            set {
                this.confirmFaxNumberSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public DialingMode DialingMode {
            get {
                return this.dialingModeField;
            }
            set {
                this.dialingModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DialingModeSpecified {
            get {
                return this.dialingModeSpecifiedField;
            }
            set {
                this.dialingModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNumberPrefix {
            get {
                return this.faxNumberPrefixField;
            }
            set {
                this.faxNumberPrefixField = value;
            }
        }
        
        /// <remarks/>
        public FaxResolution FaxSendResolution {
            get {
                return this.faxSendResolutionField;
            }
            set {
                this.faxSendResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxSendResolutionSpecified {
            get {
                return this.faxSendResolutionSpecifiedField;
            }
            set {
                this.faxSendResolutionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff PrintToFax {
            get {
                return this.printToFaxField;
            }
            set {
                this.printToFaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintToFaxSpecified {
            get {
                return this.printToFaxSpecifiedField;
            }
            set {
                this.printToFaxSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public SendGlassSize SendGlassSize {
            get {
                return this.sendGlassSizeField;
            }
            set {
                this.sendGlassSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendGlassSizeSpecified {
            get {
                return this.sendGlassSizeSpecifiedField;
            }
            set {
                this.sendGlassSizeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int SendLighterDarker {
            get {
                return this.sendLighterDarkerField;
            }
            set {
                this.sendLighterDarkerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendLighterDarkerSpecified {
            get {
                return this.sendLighterDarkerSpecifiedField;
            }
            set {
                this.sendLighterDarkerSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SendNumberPrefixUsed {
            get {
                return this.sendNumberPrefixUsedField;
            }
            set {
                this.sendNumberPrefixUsedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendNumberPrefixUsedSpecified {
            get {
                return this.sendNumberPrefixUsedSpecifiedField;
            }
            set {
                this.sendNumberPrefixUsedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SendRedialIfBusy {
            get {
                return this.sendRedialIfBusyField;
            }
            set {
                this.sendRedialIfBusyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfBusySpecified {
            get {
                return this.sendRedialIfBusySpecifiedField;
            }
            set {
                this.sendRedialIfBusySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SendRedialIfCommError {
            get {
                return this.sendRedialIfCommErrorField;
            }
            set {
                this.sendRedialIfCommErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfCommErrorSpecified {
            get {
                return this.sendRedialIfCommErrorSpecifiedField;
            }
            set {
                this.sendRedialIfCommErrorSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SendRedialIfNoAnswer {
            get {
                return this.sendRedialIfNoAnswerField;
            }
            set {
                this.sendRedialIfNoAnswerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfNoAnswerSpecified {
            get {
                return this.sendRedialIfNoAnswerSpecifiedField;
            }
            set {
                this.sendRedialIfNoAnswerSpecifiedField = value;
            }
        }
    }
}
