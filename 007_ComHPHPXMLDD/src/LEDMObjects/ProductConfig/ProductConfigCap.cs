namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05", IsNullable=false)]
    public class ProductConfigCap {
        
        private ProductConfigCapEmailAlertsCap emailAlertsCapField;
        
        private ProductConfigCapMemoryCap memoryCapField;
        
        private ProductConfigCapProductInformationCap productInformationCapField;
        
        private ProductConfigCapProductSettingsCap productSettingsCapField;
        
        /// <remarks/>
        public ProductConfigCapEmailAlertsCap EmailAlertsCap {
            get {
                return this.emailAlertsCapField;
            }
            set {
                this.emailAlertsCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapMemoryCap MemoryCap {
            get {
                return this.memoryCapField;
            }
            set {
                this.memoryCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapProductInformationCap ProductInformationCap {
            get {
                return this.productInformationCapField;
            }
            set {
                this.productInformationCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapProductSettingsCap ProductSettingsCap {
            get {
                return this.productSettingsCapField;
            }
            set {
                this.productSettingsCapField = value;
            }
        }
    }
}
