namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupportConfigMethodSupport configMethodSupportField;
        
        private UIAttributeString configurationServerField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupportConfigMethodSupport ConfigMethodSupport {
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
