namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class ProductStatusCap {
        
        private ProductStatusCapAlertTableCap alertTableCapField;
        
        private ProductStatusCapStatusCap statusCapField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCap AlertTableCap {
            get {
                return this.alertTableCapField;
            }
            set {
                this.alertTableCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapStatusCap StatusCap {
            get {
                return this.statusCapField;
            }
            set {
                this.statusCapField = value;
            }
        }
    }
}
