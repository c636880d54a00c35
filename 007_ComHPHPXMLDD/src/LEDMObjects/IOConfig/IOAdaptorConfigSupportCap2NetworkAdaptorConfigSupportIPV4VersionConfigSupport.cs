namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupport iPConfigSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportNetworkStatusSupport networkStatusSupportField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupport IPConfigSupport {
            get {
                return this.iPConfigSupportField;
            }
            set {
                this.iPConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportNetworkStatusSupport NetworkStatusSupport {
            get {
                return this.networkStatusSupportField;
            }
            set {
                this.networkStatusSupportField = value;
            }
        }
    }
}
