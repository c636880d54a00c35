namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupport {
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupportConfigMethodSupport configMethodSupportField;
        
        private UIAttributeString configurationServerField;
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupportConfigMethodSupport ConfigMethodSupport {
            get {
                return this.configMethodSupportField;
            }
            set {
                this.configMethodSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString ConfigurationServer {
            get {
                return this.configurationServerField;
            }
            set {
                this.configurationServerField = value;
            }
        }
    }
}
