namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public partial class DeviceConfigure {
        
        private string customProductNumberField;
        
        private string hardwareAddressField;
        
        private string installDateField;
        
        private string makeAndModelField;
        
        private string productNumberField;
        
        private SecureNvramItems secureNvramItemsField;
        
        private string serialNumberField;
        
        private string serviceIDField;
        
        /// <remarks/>
        public string CustomProductNumber {
            get {
                return this.customProductNumberField;
            }
            set {
                this.customProductNumberField = value;
            }
        }
        
        /// <remarks/>
        public string HardwareAddress {
            get {
                return this.hardwareAddressField;
            }
            set {
                this.hardwareAddressField = value;
            }
        }
        
        /// <remarks/>
        public string InstallDate {
            get {
                return this.installDateField;
            }
            set {
                this.installDateField = value;
            }
        }
        
        /// <remarks/>
        public string MakeAndModel {
            get {
                return this.makeAndModelField;
            }
            set {
                this.makeAndModelField = value;
            }
        }
        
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
        public SecureNvramItems SecureNvramItems {
            get {
                return this.secureNvramItemsField;
            }
            set {
                this.secureNvramItemsField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }
}
