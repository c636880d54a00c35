namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21")]
    public partial class MediaCap2ExtendedPrintModeOptimizeSettingsCap2 {
        
        private ProductFeatures[] supportedFeaturesField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltCleaningSupport transferBeltCleaningSupportField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltCleaningVoltageSupport transferBeltCleaningVoltageSupportField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageCSupport transferBeltVoltageCSupportField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageKSupport transferBeltVoltageKSupportField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageMSupport transferBeltVoltageMSupportField;
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageYSupport transferBeltVoltageYSupportField;
        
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
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltCleaningSupport TransferBeltCleaningSupport {
            get {
                return this.transferBeltCleaningSupportField;
            }
            set {
                this.transferBeltCleaningSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltCleaningVoltageSupport TransferBeltCleaningVoltageSupport {
            get {
                return this.transferBeltCleaningVoltageSupportField;
            }
            set {
                this.transferBeltCleaningVoltageSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageCSupport TransferBeltVoltageCSupport {
            get {
                return this.transferBeltVoltageCSupportField;
            }
            set {
                this.transferBeltVoltageCSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageKSupport TransferBeltVoltageKSupport {
            get {
                return this.transferBeltVoltageKSupportField;
            }
            set {
                this.transferBeltVoltageKSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageMSupport TransferBeltVoltageMSupport {
            get {
                return this.transferBeltVoltageMSupportField;
            }
            set {
                this.transferBeltVoltageMSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltVoltageYSupport TransferBeltVoltageYSupport {
            get {
                return this.transferBeltVoltageYSupportField;
            }
            set {
                this.transferBeltVoltageYSupportField = value;
            }
        }
    }
}
