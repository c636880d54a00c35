namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategory {
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategoryErrors errorsField;
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategoryWarnings warningsField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategoryErrors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategoryWarnings Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
    }
}
