namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportDomainNameConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportDomainNameConfigSupportConfigMethodSupport configMethodSupportField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportDomainNameConfigSupportConfigMethodSupport ConfigMethodSupport {
            get {
                return this.configMethodSupportField;
            }
            set {
                this.configMethodSupportField = value;
            }
        }
    }
}
