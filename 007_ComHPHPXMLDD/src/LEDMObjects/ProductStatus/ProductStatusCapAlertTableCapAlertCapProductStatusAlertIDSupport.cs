namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupport {
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategory consumableCategoryField;
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategory deviceCategoryField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportConsumableCategory ConsumableCategory {
            get {
                return this.consumableCategoryField;
            }
            set {
                this.consumableCategoryField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupportDeviceCategory DeviceCategory {
            get {
                return this.deviceCategoryField;
            }
            set {
                this.deviceCategoryField = value;
            }
        }
    }
}
