namespace Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07")]
    public class Supply {
        
        private string productNumberField;
        
        private string markerColorField;
        
        /// <remarks/>
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MarkerColor {
            get {
                return this.markerColorField;
            }
            set {
                this.markerColorField = value;
            }
        }
    }
}
