namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapEmailAlertsCapAddressSupport {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString emailAddressField;
        
        private ProductConfigCapEmailAlertsCapAddressSupportEmailAlertCategoriesSupport emailAlertCategoriesSupportField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapEmailAlertsCapAddressSupportEmailAlertCategoriesSupport EmailAlertCategoriesSupport {
            get {
                return this.emailAlertCategoriesSupportField;
            }
            set {
                this.emailAlertCategoriesSupportField = value;
            }
        }
    }
}
