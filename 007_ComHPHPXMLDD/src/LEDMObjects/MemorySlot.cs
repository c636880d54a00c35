namespace Com.HP.HPXML.DD.LEDMObjects {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class MemorySlot {
        
        private DigitalStorageConfig[] digitalStorageConfigField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DigitalStorageConfig")]
        public DigitalStorageConfig[] DigitalStorageConfig {
            get {
                return this.digitalStorageConfigField;
            }
            set {
                this.digitalStorageConfigField = value;
            }
        }
    }
}
