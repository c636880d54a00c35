namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public class ProductStatusDetails {
        
        private StatusCategory statusCategoryField;
        
        private string stringIdField;
        
        private string locStringField;
        
        /// <remarks/>
        public StatusCategory StatusCategory {
            get {
                return this.statusCategoryField;
            }
            set {
                this.statusCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string StringId {
            get {
                return this.stringIdField;
            }
            set {
                this.stringIdField = value;
            }
        }
        
        /// <remarks/>
        public string LocString {
            get {
                return this.locStringField;
            }
            set {
                this.locStringField = value;
            }
        }
    }
}
