namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportAccessOptionSupport {
        
        private AccessOption[] accessOptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccessOption")]
        public AccessOption[] AccessOption {
            get {
                return this.accessOptionField;
            }
            set {
                this.accessOptionField = value;
            }
        }
    }
}
