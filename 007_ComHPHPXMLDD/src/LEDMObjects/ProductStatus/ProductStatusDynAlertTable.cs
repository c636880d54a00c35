namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public class ProductStatusDynAlertTable {
        
        private string modificationNumberField;
        
        private Alert[] alertField;
        
        /// <remarks/>
        public string ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public Alert[] Alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
    }
}
