namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public partial class MediaCapExtendedPrintModeOptimizeSettingsCap {
        
        private ProductFeatures[] supportedFeaturesField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltCleaningSupport transferBeltCleaningSupportField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltCleaningVoltageSupport transferBeltCleaningVoltageSupportField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageCSupport transferBeltVoltageCSupportField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageKSupport transferBeltVoltageKSupportField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageMSupport transferBeltVoltageMSupportField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageYSupport transferBeltVoltageYSupportField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedFeatures")]
        public ProductFeatures[] SupportedFeatures {
            get {
                return this.supportedFeaturesField;
            }
            set {
                this.supportedFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltCleaningSupport TransferBeltCleaningSupport {
            get {
                return this.transferBeltCleaningSupportField;
            }
            set {
                this.transferBeltCleaningSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltCleaningVoltageSupport TransferBeltCleaningVoltageSupport {
            get {
                return this.transferBeltCleaningVoltageSupportField;
            }
            set {
                this.transferBeltCleaningVoltageSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageCSupport TransferBeltVoltageCSupport {
            get {
                return this.transferBeltVoltageCSupportField;
            }
            set {
                this.transferBeltVoltageCSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageKSupport TransferBeltVoltageKSupport {
            get {
                return this.transferBeltVoltageKSupportField;
            }
            set {
                this.transferBeltVoltageKSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageMSupport TransferBeltVoltageMSupport {
            get {
                return this.transferBeltVoltageMSupportField;
            }
            set {
                this.transferBeltVoltageMSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltVoltageYSupport TransferBeltVoltageYSupport {
            get {
                return this.transferBeltVoltageYSupportField;
            }
            set {
                this.transferBeltVoltageYSupportField = value;
            }
        }
    }
}
