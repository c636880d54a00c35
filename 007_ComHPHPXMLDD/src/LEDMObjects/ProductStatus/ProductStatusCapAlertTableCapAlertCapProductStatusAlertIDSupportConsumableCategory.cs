namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategory {
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategoryErrors errorsField;
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategoryWarnings warningsField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategoryErrors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategoryWarnings Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
    }
}
