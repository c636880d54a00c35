namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapMemoryCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange availableMemoryField;
        
        private ProductConfigCapMemoryCapMemorySlotSupport memorySlotSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange totalMemoryField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange AvailableMemory {
            get {
                return this.availableMemoryField;
            }
            set {
                this.availableMemoryField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapMemoryCapMemorySlotSupport MemorySlotSupport {
            get {
                return this.memorySlotSupportField;
            }
            set {
                this.memorySlotSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange TotalMemory {
            get {
                return this.totalMemoryField;
            }
            set {
                this.totalMemoryField = value;
            }
        }
    }
}
