namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategoryErrors {
        
        private ProductStatusAlertID[] productStatusAlertIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductStatusAlertID")]
        public ProductStatusAlertID[] ProductStatusAlertID {
            get {
                return this.productStatusAlertIDField;
            }
            set {
                this.productStatusAlertIDField = value;
            }
        }
    }
}
