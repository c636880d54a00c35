namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupport {
        
        private IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportAccessOptionSupport accessOptionSupportField;
        
        private UIAttributeString getCommunityNameField;
        
        private IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportGetCommunityNameConfigSupport getCommunityNameConfigSupportField;
        
        private UIAttributeString sNMPVersionField;
        
        private UIAttributeString setCommunityNameField;
        
        private IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportSetCommunityNameConfigSupport setCommunityNameConfigSupportField;
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportAccessOptionSupport AccessOptionSupport {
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
        public IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportGetCommunityNameConfigSupport GetCommunityNameConfigSupport {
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
        public IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportSNMPConfigSupportSetCommunityNameConfigSupport SetCommunityNameConfigSupport {
            get {
                return this.setCommunityNameConfigSupportField;
            }
            set {
                this.setCommunityNameConfigSupportField = value;
            }
        }
    }
}
