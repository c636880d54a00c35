namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapMemoryCapMemorySlotSupport {
        
        private ProductConfigCapMemoryCapMemorySlotSupportDigitalStorageTypeEnumSupport digitalStorageTypeEnumSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange maxCapacityField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange sidesField;
        
        /// <remarks/>
        public ProductConfigCapMemoryCapMemorySlotSupportDigitalStorageTypeEnumSupport DigitalStorageTypeEnumSupport {
            get {
                return this.digitalStorageTypeEnumSupportField;
            }
            set {
                this.digitalStorageTypeEnumSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange MaxCapacity {
            get {
                return this.maxCapacityField;
            }
            set {
                this.maxCapacityField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange Sides {
            get {
                return this.sidesField;
            }
            set {
                this.sidesField = value;
            }
        }
    }
}
