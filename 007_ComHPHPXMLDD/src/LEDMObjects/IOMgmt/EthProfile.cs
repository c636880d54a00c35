namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class EthProfile {
        
        private EthProfileAutomaticCrossOverMode automaticCrossOverModeField;
        
        private bool automaticCrossOverModeSpecifiedField;
        
        private EthProfileLinkNegotiation linkNegotiationField;
        
        private bool linkNegotiationSpecifiedField;
        
        private EthProfileSpeedDuplexNegotiationMode speedDuplexNegotiationModeField;
        
        private bool speedDuplexNegotiationModeSpecifiedField;
        
        /// <remarks/>
        public EthProfileAutomaticCrossOverMode AutomaticCrossOverMode {
            get {
                return this.automaticCrossOverModeField;
            }
            set {
                this.automaticCrossOverModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticCrossOverModeSpecified {
            get {
                return this.automaticCrossOverModeSpecifiedField;
            }
            set {
                this.automaticCrossOverModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EthProfileLinkNegotiation LinkNegotiation {
            get {
                return this.linkNegotiationField;
            }
            set {
                this.linkNegotiationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkNegotiationSpecified {
            get {
                return this.linkNegotiationSpecifiedField;
            }
            set {
                this.linkNegotiationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EthProfileSpeedDuplexNegotiationMode SpeedDuplexNegotiationMode {
            get {
                return this.speedDuplexNegotiationModeField;
            }
            set {
                this.speedDuplexNegotiationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedDuplexNegotiationModeSpecified {
            get {
                return this.speedDuplexNegotiationModeSpecifiedField;
            }
            set {
                this.speedDuplexNegotiationModeSpecifiedField = value;
            }
        }
    }
}
