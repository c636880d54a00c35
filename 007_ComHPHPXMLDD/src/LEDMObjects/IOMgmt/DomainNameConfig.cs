namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class DomainNameConfig {
        
        private Com.HP.HPXML.DD.ConfigMethod[] configMethodField;
        
        private string configurationServerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod")]
        public Com.HP.HPXML.DD.ConfigMethod[] ConfigMethod {
            get {
                return this.configMethodField;
            }
            set {
                this.configMethodField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigurationServer {
            get {
                return this.configurationServerField;
            }
            set {
                this.configurationServerField = value;
            }
        }
    }
}
