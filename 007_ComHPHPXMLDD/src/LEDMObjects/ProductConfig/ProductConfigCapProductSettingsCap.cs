namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductSettingsCap {
        
        private ProductConfigCapProductSettingsCapAlarmVolumeSupport alarmVolumeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString assetNumberField;
        
        private ProductConfigCapProductSettingsCapAutoOffTimeSupport autoOffTimeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString companyContactField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString companyNameField;
        
        private ProductConfigCapProductSettingsCapDuplexBindingOptionSupport duplexBindingOptionSupportField;
        
        private ProductConfigCapProductSettingsCapEngineCalibrationTimerSupport engineCalibrationTimerSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString friendlyNameField;
        
        private ProductConfigCapProductSettingsCapKeyPressVolumeSupport keyPressVolumeSupportField;
        
        private string[] languageSupportField;
        
        private ProductConfigCapProductSettingsCapPowerOnCalibrationSupport powerOnCalibrationSupportField;
        
        private ProductConfigCapProductSettingsCapPowerSaveTimerSupport powerSaveTimerSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] supportedFeaturesField;
        
        /// <remarks/>
        public ProductConfigCapProductSettingsCapAlarmVolumeSupport AlarmVolumeSupport {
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
        public ProductConfigCapProductSettingsCapAutoOffTimeSupport AutoOffTimeSupport {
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
        public ProductConfigCapProductSettingsCapDuplexBindingOptionSupport DuplexBindingOptionSupport {
            get {
                return this.duplexBindingOptionSupportField;
            }
            set {
                this.duplexBindingOptionSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapProductSettingsCapEngineCalibrationTimerSupport EngineCalibrationTimerSupport {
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
        public ProductConfigCapProductSettingsCapKeyPressVolumeSupport KeyPressVolumeSupport {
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
        public ProductConfigCapProductSettingsCapPowerOnCalibrationSupport PowerOnCalibrationSupport {
            get {
                return this.powerOnCalibrationSupportField;
            }
            set {
                this.powerOnCalibrationSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapProductSettingsCapPowerSaveTimerSupport PowerSaveTimerSupport {
            get {
                return this.powerSaveTimerSupportField;
            }
            set {
                this.powerSaveTimerSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Feature", IsNullable=false)]
        public Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] SupportedFeatures {
            get {
                return this.supportedFeaturesField;
            }
            set {
                this.supportedFeaturesField = value;
            }
        }
    }
}
