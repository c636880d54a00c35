namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class ProductConfigDynMemory {
        
        private string availableMemoryField;
        
        private Com.HP.HPXML.DD.LEDMObjects.MemorySlot[] memorySlotField;
        
        private string totalMemoryField;
        
        /// <remarks/>
        public string AvailableMemory {
            get {
                return this.availableMemoryField;
            }
            set {
                this.availableMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MemorySlot")]
        public Com.HP.HPXML.DD.LEDMObjects.MemorySlot[] MemorySlot {
            get {
                return this.memorySlotField;
            }
            set {
                this.memorySlotField = value;
            }
        }
        
        /// <remarks/>
        public string TotalMemory {
            get {
                return this.totalMemoryField;
            }
            set {
                this.totalMemoryField = value;
            }
        }
    }
}
