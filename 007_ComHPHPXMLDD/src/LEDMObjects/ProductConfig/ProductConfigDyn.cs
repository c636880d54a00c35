namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05", IsNullable=false)]
    public class ProductConfigDyn {
        
        private Address[] emailAlertsField;
        
        private ProductConfigDynMemory memoryField;
        
        private ProductConfigDynProductInformation productInformationField;
        
        private ProductSettings productSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public Address[] EmailAlerts {
            get {
                return this.emailAlertsField;
            }
            set {
                this.emailAlertsField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigDynMemory Memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigDynProductInformation ProductInformation {
            get {
                return this.productInformationField;
            }
            set {
                this.productInformationField = value;
            }
        }
        
        /// <remarks/>
        public ProductSettings ProductSettings {
            get {
                return this.productSettingsField;
            }
            set {
                this.productSettingsField = value;
            }
        }
    }
}
