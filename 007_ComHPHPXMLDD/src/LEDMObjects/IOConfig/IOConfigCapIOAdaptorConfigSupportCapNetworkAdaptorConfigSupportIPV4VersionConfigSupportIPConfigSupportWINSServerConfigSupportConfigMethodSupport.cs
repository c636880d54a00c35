namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupportIPConfigSupportWINSServerConfigSupportConfigMethodSupport {
        
        private ConfigMethod[] configMethodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod")]
        public ConfigMethod[] ConfigMethod {
            get {
                return this.configMethodField;
            }
            set {
                this.configMethodField = value;
            }
        }
    }
}
