namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class ProductConfigDynProductInformation {
        
        private ProductConfigDynProductInformationBoardInfo[] boardInfoField;
        
        private string makeAndModelField;
        
        private string makeAndModelBaseField;
        
        private string makeAndModelFirmwareDownloadField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private string serviceIDField;
        
        private string uUIDField;
        
        private Com.HP.HPXML.DD.Version versionField;
        
        private Com.HP.HPXML.DD.EnableDisable passwordStatusField;
        
        private bool passwordStatusSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BoardInfo")]
        public ProductConfigDynProductInformationBoardInfo[] BoardInfo {
            get {
                return this.boardInfoField;
            }
            set {
                this.boardInfoField = value;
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
        public string MakeAndModelBase {
            get {
                return this.makeAndModelBaseField;
            }
            set {
                this.makeAndModelBaseField = value;
            }
        }
        
        /// <remarks/>
        public string MakeAndModelFirmwareDownload {
            get {
                return this.makeAndModelFirmwareDownloadField;
            }
            set {
                this.makeAndModelFirmwareDownloadField = value;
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
        
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable PasswordStatus {
            get {
                return this.passwordStatusField;
            }
            set {
                this.passwordStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordStatusSpecified {
            get {
                return this.passwordStatusSpecifiedField;
            }
            set {
                this.passwordStatusSpecifiedField = value;
            }
        }
    }
}
