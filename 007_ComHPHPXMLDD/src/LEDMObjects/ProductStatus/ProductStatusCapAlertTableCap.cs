namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCap {
        
        private ProductStatusCapAlertTableCapAlertCap alertCapField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange modificationNumberField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCap AlertCap {
            get {
                return this.alertCapField;
            }
            set {
                this.alertCapField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }
    }
}
