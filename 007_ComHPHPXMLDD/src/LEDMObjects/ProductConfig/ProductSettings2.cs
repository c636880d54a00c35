namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
    public class ProductSettings2 {
        
        private AudioVolume alarmVolumeField;
        
        private bool alarmVolumeSpecifiedField;
        
        private string assetNumberField;
        
        private AutoOffTime autoOffTimeField;
        
        private bool autoOffTimeSpecifiedField;
        
        private string companyContactField;
        
        private string companyNameField;
        
        private Com.HP.HPXML.DD.EnableDisable duplexField;
        
        private ImageEdgeBinding duplexBindingOptionField;
        
        private bool duplexBindingOptionSpecifiedField;
        
        private bool duplexSpecifiedField;
        
        private Com.HP.HPXML.DD.EngineCalibrationTimer engineCalibrationTimerField;
        
        private bool engineCalibrationTimerSpecifiedField;
        
        private Com.HP.HPXML.DD.EnableDisable faxField;
        
        private bool faxSpecifiedField;
        
        private string friendlyNameField;
        
        private AudioVolume keyPressVolumeField;
        
        private bool keyPressVolumeSpecifiedField;
        
        private Com.HP.HPXML.DD.EnableDisable manualFeedField;
        
        private bool manualFeedSpecifiedField;
        
        private PowerOnCalibration powerOnCalibrationField;
        
        private bool powerOnCalibrationSpecifiedField;
        
        private string powerSaveTimeoutField;
        
        private ProductLanguage productLanguageField;
        
        private Com.HP.HPXML.DD.EnableDisable restrictColorField;
        
        private bool restrictColorSpecifiedField;
        
        private ShowIPAddress showIPAddressField;
        
        private bool showIPAddressSpecifiedField;
        
        /// <remarks/>
        public AudioVolume AlarmVolume {
            get {
                return this.alarmVolumeField;
            }
            set {
                this.alarmVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlarmVolumeSpecified {
            get {
                return this.alarmVolumeSpecifiedField;
            }
            set {
                this.alarmVolumeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        /// <remarks/>
        public AutoOffTime AutoOffTime {
            get {
                return this.autoOffTimeField;
            }
            set {
                this.autoOffTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoOffTimeSpecified {
            get {
                return this.autoOffTimeSpecifiedField;
            }
            set {
                this.autoOffTimeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyContact {
            get {
                return this.companyContactField;
            }
            set {
                this.companyContactField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable Duplex {
            get {
                return this.duplexField;
            }
            set {
                this.duplexField = value;
            }
        }
        
        /// <remarks/>
        public ImageEdgeBinding DuplexBindingOption {
            get {
                return this.duplexBindingOptionField;
            }
            set {
                this.duplexBindingOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexBindingOptionSpecified {
            get {
                return this.duplexBindingOptionSpecifiedField;
            }
            set {
                this.duplexBindingOptionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexSpecified {
            get {
                return this.duplexSpecifiedField;
            }
            set {
                this.duplexSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EngineCalibrationTimer EngineCalibrationTimer {
            get {
                return this.engineCalibrationTimerField;
            }
            set {
                this.engineCalibrationTimerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngineCalibrationTimerSpecified {
            get {
                return this.engineCalibrationTimerSpecifiedField;
            }
            set {
                this.engineCalibrationTimerSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxSpecified {
            get {
                return this.faxSpecifiedField;
            }
            set {
                this.faxSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string FriendlyName {
            get {
                return this.friendlyNameField;
            }
            set {
                this.friendlyNameField = value;
            }
        }
        
        /// <remarks/>
        public AudioVolume KeyPressVolume {
            get {
                return this.keyPressVolumeField;
            }
            set {
                this.keyPressVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyPressVolumeSpecified {
            get {
                return this.keyPressVolumeSpecifiedField;
            }
            set {
                this.keyPressVolumeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable ManualFeed {
            get {
                return this.manualFeedField;
            }
            set {
                this.manualFeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualFeedSpecified {
            get {
                return this.manualFeedSpecifiedField;
            }
            set {
                this.manualFeedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public PowerOnCalibration PowerOnCalibration {
            get {
                return this.powerOnCalibrationField;
            }
            set {
                this.powerOnCalibrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerOnCalibrationSpecified {
            get {
                return this.powerOnCalibrationSpecifiedField;
            }
            set {
                this.powerOnCalibrationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string PowerSaveTimeout {
            get {
                return this.powerSaveTimeoutField;
            }
            set {
                this.powerSaveTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public ProductLanguage ProductLanguage {
            get {
                return this.productLanguageField;
            }
            set {
                this.productLanguageField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable RestrictColor {
            get {
                return this.restrictColorField;
            }
            set {
                this.restrictColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestrictColorSpecified {
            get {
                return this.restrictColorSpecifiedField;
            }
            set {
                this.restrictColorSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ShowIPAddress ShowIPAddress {
            get {
                return this.showIPAddressField;
            }
            set {
                this.showIPAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowIPAddressSpecified {
            get {
                return this.showIPAddressSpecifiedField;
            }
            set {
                this.showIPAddressSpecifiedField = value;
            }
        }
    }
}
