namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapMemoryCapMemorySlotSupportDigitalStorageTypeEnumSupport {
        
        private Com.HP.HPXML.DD.DigitalStorageTypeEnum[] digitalStorageTypeEnumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DigitalStorageTypeEnum")]
        public Com.HP.HPXML.DD.DigitalStorageTypeEnum[] DigitalStorageTypeEnum {
            get {
                return this.digitalStorageTypeEnumField;
            }
            set {
                this.digitalStorageTypeEnumField = value;
            }
        }
    }
}
