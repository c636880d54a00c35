namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupport {
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupport iPConfigSupportField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportNetworkStatusSupport networkStatusSupportField;
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupport IPConfigSupport {
            get {
                return this.iPConfigSupportField;
            }
            set {
                this.iPConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportNetworkStatusSupport NetworkStatusSupport {
            get {
                return this.networkStatusSupportField;
            }
            set {
                this.networkStatusSupportField = value;
            }
        }
    }
}
