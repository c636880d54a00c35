namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2009/05/21")]
    public partial class ExtendedPrintModeOptimizeSettings2 {
        
        private EnableDisable backgroundFineStreakReductionField;
        
        private bool backgroundFineStreakReductionSpecifiedField;
        
        private EnableDisable backgroundTonerReductionField;
        
        private bool backgroundTonerReductionSpecifiedField;
        
        private EnableDisable caCO3PaperOptimizationField;
        
        private bool caCO3PaperOptimizationSpecifiedField;
        
        private EnableDisable colorRegistrationOptimizationField;
        
        private bool colorRegistrationOptimizationSpecifiedField;
        
        private EnableDisable drumBanding75mmReductionField;
        
        private bool drumBanding75mmReductionSpecifiedField;
        
        private EnableDisable duplexCondensationReductionField;
        
        private bool duplexCondensationReductionSpecifiedField;
        
        private EnableDisable envelopeWrinkleReductionField;
        
        private bool envelopeWrinkleReductionSpecifiedField;
        
        private EnableDisable glossPaperTransparencyWrapJamReductionField;
        
        private bool glossPaperTransparencyWrapJamReductionSpecifiedField;
        
        private EnableDisable glossStabilityOptimizationField;
        
        private bool glossStabilityOptimizationSpecifiedField;
        
        private EnableDisable highCoverageContinuousPrintOptimizationField;
        
        private bool highCoverageContinuousPrintOptimizationSpecifiedField;
        
        private EnableDisable humidGlossFilmOptimizationField;
        
        private bool humidGlossFilmOptimizationSpecifiedField;
        
        private EnableDisable humidTransparencyOptimizationField;
        
        private bool humidTransparencyOptimizationSpecifiedField;
        
        private EnableDisable lightPaperWrapJamReductionField;
        
        private bool lightPaperWrapJamReductionSpecifiedField;
        
        private EnableDisable lowCoverageDrumCleaningOptimizationField;
        
        private bool lowCoverageDrumCleaningOptimizationSpecifiedField;
        
        private EnableDisable lowLineVoltageOptimizationField;
        
        private bool lowLineVoltageOptimizationSpecifiedField;
        
        private EnableDisable lowTemperatureEnvironmentOptimizationField;
        
        private bool lowTemperatureEnvironmentOptimizationSpecifiedField;
        
        private EnableDisable monochromeBandingReductionField;
        
        private bool monochromeBandingReductionSpecifiedField;
        
        private EnableDisable retransferReductionField;
        
        private bool retransferReductionSpecifiedField;
        
        private EnableDisable thinTransparencyOptimizationField;
        
        private bool thinTransparencyOptimizationSpecifiedField;
        
        private TransferBeltCleaningPrintModeSetting transferBeltCleaningField;
        
        private bool transferBeltCleaningSpecifiedField;
        
        private TransferBeltVoltagePrintModeSetting transferBeltCleaningVoltageField;
        
        private bool transferBeltCleaningVoltageSpecifiedField;
        
        private TransferBeltVoltagePrintModeSetting transferBeltVoltageCField;
        
        private bool transferBeltVoltageCSpecifiedField;
        
        private TransferBeltVoltagePrintModeSetting transferBeltVoltageKField;
        
        private bool transferBeltVoltageKSpecifiedField;
        
        private TransferBeltVoltagePrintModeSetting transferBeltVoltageMField;
        
        private bool transferBeltVoltageMSpecifiedField;
        
        private TransferBeltVoltagePrintModeSetting transferBeltVoltageYField;
        
        private bool transferBeltVoltageYSpecifiedField;
        
        private EnableDisable transferMottleReductionField;
        
        private bool transferMottleReductionSpecifiedField;
        
        private EnableDisable tray1ContaminationReductionField;
        
        private bool tray1ContaminationReductionSpecifiedField;
        
        /// <remarks/>
        public EnableDisable BackgroundFineStreakReduction {
            get {
                return this.backgroundFineStreakReductionField;
            }
            set {
                this.backgroundFineStreakReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundFineStreakReductionSpecified {
            get {
                return this.backgroundFineStreakReductionSpecifiedField;
            }
            set {
                this.backgroundFineStreakReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable BackgroundTonerReduction {
            get {
                return this.backgroundTonerReductionField;
            }
            set {
                this.backgroundTonerReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundTonerReductionSpecified {
            get {
                return this.backgroundTonerReductionSpecifiedField;
            }
            set {
                this.backgroundTonerReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable CaCO3PaperOptimization {
            get {
                return this.caCO3PaperOptimizationField;
            }
            set {
                this.caCO3PaperOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaCO3PaperOptimizationSpecified {
            get {
                return this.caCO3PaperOptimizationSpecifiedField;
            }
            set {
                this.caCO3PaperOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable ColorRegistrationOptimization {
            get {
                return this.colorRegistrationOptimizationField;
            }
            set {
                this.colorRegistrationOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorRegistrationOptimizationSpecified {
            get {
                return this.colorRegistrationOptimizationSpecifiedField;
            }
            set {
                this.colorRegistrationOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DrumBanding75mmReduction {
            get {
                return this.drumBanding75mmReductionField;
            }
            set {
                this.drumBanding75mmReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrumBanding75mmReductionSpecified {
            get {
                return this.drumBanding75mmReductionSpecifiedField;
            }
            set {
                this.drumBanding75mmReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DuplexCondensationReduction {
            get {
                return this.duplexCondensationReductionField;
            }
            set {
                this.duplexCondensationReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexCondensationReductionSpecified {
            get {
                return this.duplexCondensationReductionSpecifiedField;
            }
            set {
                this.duplexCondensationReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable EnvelopeWrinkleReduction {
            get {
                return this.envelopeWrinkleReductionField;
            }
            set {
                this.envelopeWrinkleReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvelopeWrinkleReductionSpecified {
            get {
                return this.envelopeWrinkleReductionSpecifiedField;
            }
            set {
                this.envelopeWrinkleReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable GlossPaperTransparencyWrapJamReduction {
            get {
                return this.glossPaperTransparencyWrapJamReductionField;
            }
            set {
                this.glossPaperTransparencyWrapJamReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlossPaperTransparencyWrapJamReductionSpecified {
            get {
                return this.glossPaperTransparencyWrapJamReductionSpecifiedField;
            }
            set {
                this.glossPaperTransparencyWrapJamReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable GlossStabilityOptimization {
            get {
                return this.glossStabilityOptimizationField;
            }
            set {
                this.glossStabilityOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlossStabilityOptimizationSpecified {
            get {
                return this.glossStabilityOptimizationSpecifiedField;
            }
            set {
                this.glossStabilityOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable HighCoverageContinuousPrintOptimization {
            get {
                return this.highCoverageContinuousPrintOptimizationField;
            }
            set {
                this.highCoverageContinuousPrintOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighCoverageContinuousPrintOptimizationSpecified {
            get {
                return this.highCoverageContinuousPrintOptimizationSpecifiedField;
            }
            set {
                this.highCoverageContinuousPrintOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable HumidGlossFilmOptimization {
            get {
                return this.humidGlossFilmOptimizationField;
            }
            set {
                this.humidGlossFilmOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HumidGlossFilmOptimizationSpecified {
            get {
                return this.humidGlossFilmOptimizationSpecifiedField;
            }
            set {
                this.humidGlossFilmOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable HumidTransparencyOptimization {
            get {
                return this.humidTransparencyOptimizationField;
            }
            set {
                this.humidTransparencyOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HumidTransparencyOptimizationSpecified {
            get {
                return this.humidTransparencyOptimizationSpecifiedField;
            }
            set {
                this.humidTransparencyOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LightPaperWrapJamReduction {
            get {
                return this.lightPaperWrapJamReductionField;
            }
            set {
                this.lightPaperWrapJamReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LightPaperWrapJamReductionSpecified {
            get {
                return this.lightPaperWrapJamReductionSpecifiedField;
            }
            set {
                this.lightPaperWrapJamReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LowCoverageDrumCleaningOptimization {
            get {
                return this.lowCoverageDrumCleaningOptimizationField;
            }
            set {
                this.lowCoverageDrumCleaningOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowCoverageDrumCleaningOptimizationSpecified {
            get {
                return this.lowCoverageDrumCleaningOptimizationSpecifiedField;
            }
            set {
                this.lowCoverageDrumCleaningOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LowLineVoltageOptimization {
            get {
                return this.lowLineVoltageOptimizationField;
            }
            set {
                this.lowLineVoltageOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowLineVoltageOptimizationSpecified {
            get {
                return this.lowLineVoltageOptimizationSpecifiedField;
            }
            set {
                this.lowLineVoltageOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LowTemperatureEnvironmentOptimization {
            get {
                return this.lowTemperatureEnvironmentOptimizationField;
            }
            set {
                this.lowTemperatureEnvironmentOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowTemperatureEnvironmentOptimizationSpecified {
            get {
                return this.lowTemperatureEnvironmentOptimizationSpecifiedField;
            }
            set {
                this.lowTemperatureEnvironmentOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable MonochromeBandingReduction {
            get {
                return this.monochromeBandingReductionField;
            }
            set {
                this.monochromeBandingReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonochromeBandingReductionSpecified {
            get {
                return this.monochromeBandingReductionSpecifiedField;
            }
            set {
                this.monochromeBandingReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable RetransferReduction {
            get {
                return this.retransferReductionField;
            }
            set {
                this.retransferReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransferReductionSpecified {
            get {
                return this.retransferReductionSpecifiedField;
            }
            set {
                this.retransferReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable ThinTransparencyOptimization {
            get {
                return this.thinTransparencyOptimizationField;
            }
            set {
                this.thinTransparencyOptimizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThinTransparencyOptimizationSpecified {
            get {
                return this.thinTransparencyOptimizationSpecifiedField;
            }
            set {
                this.thinTransparencyOptimizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltCleaningPrintModeSetting TransferBeltCleaning {
            get {
                return this.transferBeltCleaningField;
            }
            set {
                this.transferBeltCleaningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltCleaningSpecified {
            get {
                return this.transferBeltCleaningSpecifiedField;
            }
            set {
                this.transferBeltCleaningSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltage {
            get {
                return this.transferBeltCleaningVoltageField;
            }
            set {
                this.transferBeltCleaningVoltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltCleaningVoltageSpecified {
            get {
                return this.transferBeltCleaningVoltageSpecifiedField;
            }
            set {
                this.transferBeltCleaningVoltageSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageC {
            get {
                return this.transferBeltVoltageCField;
            }
            set {
                this.transferBeltVoltageCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageCSpecified {
            get {
                return this.transferBeltVoltageCSpecifiedField;
            }
            set {
                this.transferBeltVoltageCSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageK {
            get {
                return this.transferBeltVoltageKField;
            }
            set {
                this.transferBeltVoltageKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageKSpecified {
            get {
                return this.transferBeltVoltageKSpecifiedField;
            }
            set {
                this.transferBeltVoltageKSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageM {
            get {
                return this.transferBeltVoltageMField;
            }
            set {
                this.transferBeltVoltageMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageMSpecified {
            get {
                return this.transferBeltVoltageMSpecifiedField;
            }
            set {
                this.transferBeltVoltageMSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageY {
            get {
                return this.transferBeltVoltageYField;
            }
            set {
                this.transferBeltVoltageYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageYSpecified {
            get {
                return this.transferBeltVoltageYSpecifiedField;
            }
            set {
                this.transferBeltVoltageYSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable TransferMottleReduction {
            get {
                return this.transferMottleReductionField;
            }
            set {
                this.transferMottleReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferMottleReductionSpecified {
            get {
                return this.transferMottleReductionSpecifiedField;
            }
            set {
                this.transferMottleReductionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable Tray1ContaminationReduction {
            get {
                return this.tray1ContaminationReductionField;
            }
            set {
                this.tray1ContaminationReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray1ContaminationReductionSpecified {
            get {
                return this.tray1ContaminationReductionSpecifiedField;
            }
            set {
                this.tray1ContaminationReductionSpecifiedField = value;
            }
        }
    }
}
