namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupport iPConfigSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportNetworkStatusSupport networkStatusSupportField;
        
        private UIAttributeString preferredHostnameField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupport IPConfigSupport {
            get {
                return this.iPConfigSupportField;
            }
            set {
                this.iPConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportNetworkStatusSupport NetworkStatusSupport {
            get {
                return this.networkStatusSupportField;
            }
            set {
                this.networkStatusSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString PreferredHostname {
            get {
                return this.preferredHostnameField;
            }
            set {
                this.preferredHostnameField = value;
            }
        }
    }
}
