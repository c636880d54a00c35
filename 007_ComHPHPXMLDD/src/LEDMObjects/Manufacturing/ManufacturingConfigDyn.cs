namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public partial class ManufacturingConfigDyn {
        
        private Version versionField;
        
        private bool clearAllCountersField;
        
        private bool clearAllCountersFieldSpecified;
        
        private ClearNVRAM clearNVRAMField;
        
        private bool clearNVRAMFieldSpecified;
        
        private ControlPanelButtonPress controlPanelButtonPressField;
        
        private bool controlPanelButtonPressFieldSpecified;
        
        private ControlPanelButtonPress[] controlPanelButtonPressHistoryField;
        
        private ControlPanelDisplayContrast controlPanelDisplayContrastField;
        
        private bool controlPanelDisplayContrastFieldSpecified;
        
        private string controlPanelDisplayStringField;
        
        private DeviceConfigure deviceConfigureField;
        
        private LanguageAndCountry languageAndCountryField;
        
        private bool errorLogClearField;
        
        private bool errorLogClearFieldSpecified;
        
        private bool serviceErrorLogClearField;
        
        private bool serviceErrorLogClearFieldSpecified;
        
        private bool printEngineTestAbortCalibrationField;
        
        private bool printEngineTestAbortCalibrationFieldSpecified;
        
        private MarkerDensityCalibration markerDensityCalibrationField;
        
        private bool markerDensityCalibrationFieldSpecified;
        
        private bool delayCalibrationOnNextBootField;
        
        private bool delayCalibrationOnNextBootFieldSpecified;
        
        private bool reset_SD_PDR_CPRField;
        
        private bool reset_SD_PDR_CPRFieldSpecified;
        
        private Counters countersField;
        
        private PrinterGeneralReset printerGeneralResetField;
        
        private bool printerGeneralResetFieldSpecified;
        
        private int printEngineSpeedField;
        
        private bool printEngineSpeedFieldSpecified;
        
        private PrintInputStatus[] printInputStatusField;
        
        private ShipCartridgeInstalledInPrinter shipCartridgeInstalledInPrinterField;
        
        private bool shipCartridgeInstalledInPrinterFieldSpecified;
        
        private PaperConfig paperConfigField;
        
        private SuppliesMfg suppliesMfgField;
        
        private EngineMargins engineMarginsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public bool ClearAllCounters {
            get {
                return this.clearAllCountersField;
            }
            set {
                this.clearAllCountersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearAllCountersSpecified {
            get {
                return this.clearAllCountersFieldSpecified;
            }
            set {
                this.clearAllCountersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ClearNVRAM ClearNVRAM {
            get {
                return this.clearNVRAMField;
            }
            set {
                this.clearNVRAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearNVRAMSpecified {
            get {
                return this.clearNVRAMFieldSpecified;
            }
            set {
                this.clearNVRAMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ControlPanelButtonPress ControlPanelButtonPress {
            get {
                return this.controlPanelButtonPressField;
            }
            set {
                this.controlPanelButtonPressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlPanelButtonPressSpecified {
            get {
                return this.controlPanelButtonPressFieldSpecified;
            }
            set {
                this.controlPanelButtonPressFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ControlPanelButtonPress[] ControlPanelButtonPressHistory {
            get {
                return this.controlPanelButtonPressHistoryField;
            }
            set {
                this.controlPanelButtonPressHistoryField = value;
            }
        }
        
        /// <remarks/>
        public ControlPanelDisplayContrast ControlPanelDisplayContrast {
            get {
                return this.controlPanelDisplayContrastField;
            }
            set {
                this.controlPanelDisplayContrastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlPanelDisplayContrastSpecified {
            get {
                return this.controlPanelDisplayContrastFieldSpecified;
            }
            set {
                this.controlPanelDisplayContrastFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ControlPanelDisplayString {
            get {
                return this.controlPanelDisplayStringField;
            }
            set {
                this.controlPanelDisplayStringField = value;
            }
        }
        
        /// <remarks/>
        public DeviceConfigure DeviceConfigure {
            get {
                return this.deviceConfigureField;
            }
            set {
                this.deviceConfigureField = value;
            }
        }
        
        /// <remarks/>
        public LanguageAndCountry LanguageAndCountry {
            get {
                return this.languageAndCountryField;
            }
            set {
                this.languageAndCountryField = value;
            }
        }
        
        /// <remarks/>
        public bool ErrorLogClear {
            get {
                return this.errorLogClearField;
            }
            set {
                this.errorLogClearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorLogClearSpecified {
            get {
                return this.errorLogClearFieldSpecified;
            }
            set {
                this.errorLogClearFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ServiceErrorLogClear {
            get {
                return this.serviceErrorLogClearField;
            }
            set {
                this.serviceErrorLogClearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceErrorLogClearSpecified {
            get {
                return this.serviceErrorLogClearFieldSpecified;
            }
            set {
                this.serviceErrorLogClearFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool PrintEngineTestAbortCalibration {
            get {
                return this.printEngineTestAbortCalibrationField;
            }
            set {
                this.printEngineTestAbortCalibrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintEngineTestAbortCalibrationSpecified {
            get {
                return this.printEngineTestAbortCalibrationFieldSpecified;
            }
            set {
                this.printEngineTestAbortCalibrationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MarkerDensityCalibration MarkerDensityCalibration {
            get {
                return this.markerDensityCalibrationField;
            }
            set {
                this.markerDensityCalibrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkerDensityCalibrationSpecified {
            get {
                return this.markerDensityCalibrationFieldSpecified;
            }
            set {
                this.markerDensityCalibrationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool DelayCalibrationOnNextBoot {
            get {
                return this.delayCalibrationOnNextBootField;
            }
            set {
                this.delayCalibrationOnNextBootField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelayCalibrationOnNextBootSpecified {
            get {
                return this.delayCalibrationOnNextBootFieldSpecified;
            }
            set {
                this.delayCalibrationOnNextBootFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Reset_SD_PDR_CPR {
            get {
                return this.reset_SD_PDR_CPRField;
            }
            set {
                this.reset_SD_PDR_CPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reset_SD_PDR_CPRSpecified {
            get {
                return this.reset_SD_PDR_CPRFieldSpecified;
            }
            set {
                this.reset_SD_PDR_CPRFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Counters Counters {
            get {
                return this.countersField;
            }
            set {
                this.countersField = value;
            }
        }
        
        /// <remarks/>
        public PrinterGeneralReset PrinterGeneralReset {
            get {
                return this.printerGeneralResetField;
            }
            set {
                this.printerGeneralResetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrinterGeneralResetSpecified {
            get {
                return this.printerGeneralResetFieldSpecified;
            }
            set {
                this.printerGeneralResetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PrintEngineSpeed {
            get {
                return this.printEngineSpeedField;
            }
            set {
                this.printEngineSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintEngineSpeedSpecified {
            get {
                return this.printEngineSpeedFieldSpecified;
            }
            set {
                this.printEngineSpeedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintInputStatus")]
        public PrintInputStatus[] PrintInputStatus {
            get {
                return this.printInputStatusField;
            }
            set {
                this.printInputStatusField = value;
            }
        }
        
        /// <remarks/>
        public ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter {
            get {
                return this.shipCartridgeInstalledInPrinterField;
            }
            set {
                this.shipCartridgeInstalledInPrinterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipCartridgeInstalledInPrinterSpecified {
            get {
                return this.shipCartridgeInstalledInPrinterFieldSpecified;
            }
            set {
                this.shipCartridgeInstalledInPrinterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PaperConfig PaperConfig {
            get {
                return this.paperConfigField;
            }
            set {
                this.paperConfigField = value;
            }
        }
        
        /// <remarks/>
        public SuppliesMfg SuppliesMfg {
            get {
                return this.suppliesMfgField;
            }
            set {
                this.suppliesMfgField = value;
            }
        }
        
        /// <remarks/>
        public EngineMargins EngineMargins {
            get {
                return this.engineMarginsField;
            }
            set {
                this.engineMarginsField = value;
            }
        }
    }
}
