namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupport {
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportAccessOptionSupport accessOptionSupportField;
        
        private UIAttributeString getCommunityNameField;
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportGetCommunityNameConfigSupport getCommunityNameConfigSupportField;
        
        private UIAttributeString sNMPVersionField;
        
        private UIAttributeString setCommunityNameField;
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportSetCommunityNameConfigSupport setCommunityNameConfigSupportField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportAccessOptionSupport AccessOptionSupport {
            get {
                return this.accessOptionSupportField;
            }
            set {
                this.accessOptionSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString GetCommunityName {
            get {
                return this.getCommunityNameField;
            }
            set {
                this.getCommunityNameField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportGetCommunityNameConfigSupport GetCommunityNameConfigSupport {
            get {
                return this.getCommunityNameConfigSupportField;
            }
            set {
                this.getCommunityNameConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString SNMPVersion {
            get {
                return this.sNMPVersionField;
            }
            set {
                this.sNMPVersionField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString SetCommunityName {
            get {
                return this.setCommunityNameField;
            }
            set {
                this.setCommunityNameField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportSetCommunityNameConfigSupport SetCommunityNameConfigSupport {
            get {
                return this.setCommunityNameConfigSupportField;
            }
            set {
                this.setCommunityNameConfigSupportField = value;
            }
        }
    }
}
