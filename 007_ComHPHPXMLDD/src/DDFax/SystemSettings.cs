namespace Com.HP.HPXML.DD.DDFax {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
    public partial class SystemSettings {
        
        private Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AnalogFaxSupportedCountries analogFaxCountryField;
        
        private string companyNameField;
        
        private OnOff faxErrorCorrectionModeField;
        
        private bool faxErrorCorrectionModeSpecifiedField;
        
        private Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AudioVolume faxModemVolumeField;
        
        private bool faxModemVolumeSpecifiedField;
        
        private Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AudioVolume faxRingerVolumeField;
        
        private bool faxRingerVolumeSpecifiedField;
        
        private OnOff faxThumbNailOnCallReportField;
        
        private bool faxThumbNailOnCallReportSpecifiedField;
        
        private string phoneNumberField;
        
        private OnOff systemAutoPrintActivityLogField;
        
        private bool systemAutoPrintActivityLogSpecifiedField;
        
        private SystemAutoPrintConfirmation systemAutoPrintConfirmationField;
        
        private bool systemAutoPrintConfirmationSpecifiedField;
        
        private SystemAutoPrintError systemAutoPrintErrorField;
        
        private SystemAutoPrintT30Trace systemAutoPrintT30TraceField;
        
        private bool systemAutoPrintT30TraceSpecifiedField;
        
        private OnOff systemDedicatedFaxLineUsedField;
        
        private bool systemDedicatedFaxLineUsedSpecifiedField;
        
        private OnOff systemExtensionPhoneField;
        
        private bool systemExtensionPhoneSpecifiedField;
        
        private bool systemSetupCompleteField;
        
        private bool systemSetupCompleteSpecifiedField;
        
        private SystemSpeed systemSpeedField;
        
        private bool systemSpeedSpecifiedField;
        
        private string systemTelecomVersionField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AnalogFaxSupportedCountries AnalogFaxCountry {
            get {
                return this.analogFaxCountryField;
            }
            set {
                this.analogFaxCountryField = value;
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
        public OnOff FaxErrorCorrectionMode {
            get {
                return this.faxErrorCorrectionModeField;
            }
            set {
                this.faxErrorCorrectionModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxErrorCorrectionModeSpecified {
            get {
                return this.faxErrorCorrectionModeSpecifiedField;
            }
            set {
                this.faxErrorCorrectionModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AudioVolume FaxModemVolume {
            get {
                return this.faxModemVolumeField;
            }
            set {
                this.faxModemVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxModemVolumeSpecified {
            get {
                return this.faxModemVolumeSpecifiedField;
            }
            set {
                this.faxModemVolumeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.AudioVolume FaxRingerVolume {
            get {
                return this.faxRingerVolumeField;
            }
            set {
                this.faxRingerVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxRingerVolumeSpecified {
            get {
                return this.faxRingerVolumeSpecifiedField;
            }
            set {
                this.faxRingerVolumeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff FaxThumbNailOnCallReport {
            get {
                return this.faxThumbNailOnCallReportField;
            }
            set {
                this.faxThumbNailOnCallReportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxThumbNailOnCallReportSpecified {
            get {
                return this.faxThumbNailOnCallReportSpecifiedField;
            }
            set {
                this.faxThumbNailOnCallReportSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SystemAutoPrintActivityLog {
            get {
                return this.systemAutoPrintActivityLogField;
            }
            set {
                this.systemAutoPrintActivityLogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintActivityLogSpecified {
            get {
                return this.systemAutoPrintActivityLogSpecifiedField;
            }
            set {
                this.systemAutoPrintActivityLogSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public SystemAutoPrintConfirmation SystemAutoPrintConfirmation {
            get {
                return this.systemAutoPrintConfirmationField;
            }
            set {
                this.systemAutoPrintConfirmationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintConfirmationSpecified {
            get {
                return this.systemAutoPrintConfirmationSpecifiedField;
            }
            set {
                this.systemAutoPrintConfirmationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public SystemAutoPrintError SystemAutoPrintError {
            get {
                return this.systemAutoPrintErrorField;
            }
            set {
                this.systemAutoPrintErrorField = value;
            }
        }
        
        /// <remarks/>
        public SystemAutoPrintT30Trace SystemAutoPrintT30Trace {
            get {
                return this.systemAutoPrintT30TraceField;
            }
            set {
                this.systemAutoPrintT30TraceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintT30TraceSpecified {
            get {
                return this.systemAutoPrintT30TraceSpecifiedField;
            }
            set {
                this.systemAutoPrintT30TraceSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SystemDedicatedFaxLineUsed {
            get {
                return this.systemDedicatedFaxLineUsedField;
            }
            set {
                this.systemDedicatedFaxLineUsedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemDedicatedFaxLineUsedSpecified {
            get {
                return this.systemDedicatedFaxLineUsedSpecifiedField;
            }
            set {
                this.systemDedicatedFaxLineUsedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public OnOff SystemExtensionPhone {
            get {
                return this.systemExtensionPhoneField;
            }
            set {
                this.systemExtensionPhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemExtensionPhoneSpecified {
            get {
                return this.systemExtensionPhoneSpecifiedField;
            }
            set {
                this.systemExtensionPhoneSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool SystemSetupComplete {
            get {
                return this.systemSetupCompleteField;
            }
            set {
                this.systemSetupCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemSetupCompleteSpecified {
            get {
                return this.systemSetupCompleteSpecifiedField;
            }
            set {
                this.systemSetupCompleteSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public SystemSpeed SystemSpeed {
            get {
                return this.systemSpeedField;
            }
            set {
                this.systemSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemSpeedSpecified {
            get {
                return this.systemSpeedSpecifiedField;
            }
            set {
                this.systemSpeedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string SystemTelecomVersion {
            get {
                return this.systemTelecomVersionField;
            }
            set {
                this.systemTelecomVersionField = value;
            }
        }
    }
}
