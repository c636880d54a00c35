namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public class Alert {
        
        private ProductStatusAlertID productStatusAlertIDField;
        
        private string stringIdField;
        
        private Severity severityField;
        
        private string alertPriorityField;
        
        private AlertAlertDetails alertDetailsField;
        
        /// <remarks/>
        public ProductStatusAlertID ProductStatusAlertID {
            get {
                return this.productStatusAlertIDField;
            }
            set {
                this.productStatusAlertIDField = value;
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
        public Severity Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        /// <remarks/>
        public string AlertPriority {
            get {
                return this.alertPriorityField;
            }
            set {
                this.alertPriorityField = value;
            }
        }
        
        /// <remarks/>
        public AlertAlertDetails AlertDetails {
            get {
                return this.alertDetailsField;
            }
            set {
                this.alertDetailsField = value;
            }
        }
    }
}
