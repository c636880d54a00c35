namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public partial class ExtendedPrintModeOptimizeSettings {
        
        private ProductFeatures[] enabledFeaturesField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledFeatures")]
        public ProductFeatures[] EnabledFeatures {
            get {
                return this.enabledFeaturesField;
            }
            set {
                this.enabledFeaturesField = value;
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
    }
}
