namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public class AlertAlertDetails {
        
        private string alertDetailsMarkerColorField;
        
        private string alertDetailsConsumableTypeEnumField;
        
        /// <remarks/>
        public string AlertDetailsMarkerColor {
            get {
                return this.alertDetailsMarkerColorField;
            }
            set {
                this.alertDetailsMarkerColorField = value;
            }
        }
        
        /// <remarks/>
        public string AlertDetailsConsumableTypeEnum {
            get {
                return this.alertDetailsConsumableTypeEnumField;
            }
            set {
                this.alertDetailsConsumableTypeEnumField = value;
            }
        }
    }
}
