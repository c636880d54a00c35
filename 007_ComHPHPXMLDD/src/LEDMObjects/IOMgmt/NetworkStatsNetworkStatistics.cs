namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class NetworkStatsNetworkStatistics {
        
        private int totalPacketsReceivedField;
        
        private int totalPacketsTransmittedField;
        
        private int totalUnicastPacketsReceivedField;
        
        private int badPacketsReceivedField;
        
        private bool badPacketsReceivedSpecifiedField;
        
        private int framingErrorsReceivedField;
        
        private bool framingErrorsReceivedSpecifiedField;
        
        private int transmitCollisionsField;
        
        private int transmitLateCollisionsField;
        
        private int unsendablePacketsField;
        
        /// <remarks/>
        public int TotalPacketsReceived {
            get {
                return this.totalPacketsReceivedField;
            }
            set {
                this.totalPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public int TotalPacketsTransmitted {
            get {
                return this.totalPacketsTransmittedField;
            }
            set {
                this.totalPacketsTransmittedField = value;
            }
        }
        
        /// <remarks/>
        public int TotalUnicastPacketsReceived {
            get {
                return this.totalUnicastPacketsReceivedField;
            }
            set {
                this.totalUnicastPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public int BadPacketsReceived {
            get {
                return this.badPacketsReceivedField;
            }
            set {
                this.badPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BadPacketsReceivedSpecified {
            get {
                return this.badPacketsReceivedSpecifiedField;
            }
            set {
                this.badPacketsReceivedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int FramingErrorsReceived {
            get {
                return this.framingErrorsReceivedField;
            }
            set {
                this.framingErrorsReceivedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FramingErrorsReceivedSpecified {
            get {
                return this.framingErrorsReceivedSpecifiedField;
            }
            set {
                this.framingErrorsReceivedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int TransmitCollisions {
            get {
                return this.transmitCollisionsField;
            }
            set {
                this.transmitCollisionsField = value;
            }
        }
        
        /// <remarks/>
        public int TransmitLateCollisions {
            get {
                return this.transmitLateCollisionsField;
            }
            set {
                this.transmitLateCollisionsField = value;
            }
        }
        
        /// <remarks/>
        public int UnsendablePackets {
            get {
                return this.unsendablePacketsField;
            }
            set {
                this.unsendablePacketsField = value;
            }
        }
    }
}
