namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2ApplicationConfigSupport {
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupportBonjourConfigSupport bonjourConfigSupportField;
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupport sNMPConfigSupportField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupportBonjourConfigSupport BonjourConfigSupport {
            get {
                return this.bonjourConfigSupportField;
            }
            set {
                this.bonjourConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupport SNMPConfigSupport {
            get {
                return this.sNMPConfigSupportField;
            }
            set {
                this.sNMPConfigSupportField = value;
            }
        }
    }
}
