namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapStatusCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString englishStringField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString locStringField;
        
        private ProductStatusCapStatusCapStatusCategorySupport statusCategorySupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange stringIdField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString EnglishString {
            get {
                return this.englishStringField;
            }
            set {
                this.englishStringField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString LocString {
            get {
                return this.locStringField;
            }
            set {
                this.locStringField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapStatusCapStatusCategorySupport StatusCategorySupport {
            get {
                return this.statusCategorySupportField;
            }
            set {
                this.statusCategorySupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange StringId {
            get {
                return this.stringIdField;
            }
            set {
                this.stringIdField = value;
            }
        }
    }
}
