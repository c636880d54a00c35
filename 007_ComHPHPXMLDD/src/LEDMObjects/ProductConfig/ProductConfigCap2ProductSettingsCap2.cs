namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ProductConfigCap2ProductSettingsCap2 {
        
        private string duplexSupportField;
        
        private string faxSupportField;
        
        private string manualFeedSupportField;
        
        private string restrictColorSupportField;
        
        private string showIPAddressSupportField;
        
        private ProductConfigCap2ProductSettingsCap2AlarmVolumeSupport alarmVolumeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString assetNumberField;
        
        private ProductConfigCap2ProductSettingsCap2AutoOffTimeSupport autoOffTimeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString companyContactField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString companyNameField;
        
        private ProductConfigCap2ProductSettingsCap2DuplexBindingOptionSupport duplexBindingOptionSupportField;
        
        private ProductConfigCap2ProductSettingsCap2EngineCalibrationTimerSupport engineCalibrationTimerSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString friendlyNameField;
        
        private ProductConfigCap2ProductSettingsCap2KeyPressVolumeSupport keyPressVolumeSupportField;
        
        private string[] languageSupportField;
        
        private ProductConfigCap2ProductSettingsCap2PowerOnCalibrationSupport powerOnCalibrationSupportField;
        
        private ProductConfigCap2ProductSettingsCap2PowerSaveTimerSupport powerSaveTimerSupportField;
        
        /// <remarks/>
        public string DuplexSupport {
            get {
                return this.duplexSupportField;
            }
            set {
                this.duplexSupportField = value;
            }
        }
        
        /// <remarks/>
        public string FaxSupport {
            get {
                return this.faxSupportField;
            }
            set {
                this.faxSupportField = value;
            }
        }
        
        /// <remarks/>
        public string ManualFeedSupport {
            get {
                return this.manualFeedSupportField;
            }
            set {
                this.manualFeedSupportField = value;
            }
        }
        
        /// <remarks/>
        public string RestrictColorSupport {
            get {
                return this.restrictColorSupportField;
            }
            set {
                this.restrictColorSupportField = value;
            }
        }
        
        /// <remarks/>
        public string ShowIPAddressSupport {
            get {
                return this.showIPAddressSupportField;
            }
            set {
                this.showIPAddressSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2AlarmVolumeSupport AlarmVolumeSupport {
            get {
                return this.alarmVolumeSupportField;
            }
            set {
                this.alarmVolumeSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2AutoOffTimeSupport AutoOffTimeSupport {
            get {
                return this.autoOffTimeSupportField;
            }
            set {
                this.autoOffTimeSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString CompanyContact {
            get {
                return this.companyContactField;
            }
            set {
                this.companyContactField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2DuplexBindingOptionSupport DuplexBindingOptionSupport {
            get {
                return this.duplexBindingOptionSupportField;
            }
            set {
                this.duplexBindingOptionSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2EngineCalibrationTimerSupport EngineCalibrationTimerSupport {
            get {
                return this.engineCalibrationTimerSupportField;
            }
            set {
                this.engineCalibrationTimerSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString FriendlyName {
            get {
                return this.friendlyNameField;
            }
            set {
                this.friendlyNameField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2KeyPressVolumeSupport KeyPressVolumeSupport {
            get {
                return this.keyPressVolumeSupportField;
            }
            set {
                this.keyPressVolumeSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LanguageSupport")]
        public string[] LanguageSupport {
            get {
                return this.languageSupportField;
            }
            set {
                this.languageSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2PowerOnCalibrationSupport PowerOnCalibrationSupport {
            get {
                return this.powerOnCalibrationSupportField;
            }
            set {
                this.powerOnCalibrationSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2PowerSaveTimerSupport PowerSaveTimerSupport {
            get {
                return this.powerSaveTimerSupportField;
            }
            set {
                this.powerSaveTimerSupportField = value;
            }
        }
    }
}
