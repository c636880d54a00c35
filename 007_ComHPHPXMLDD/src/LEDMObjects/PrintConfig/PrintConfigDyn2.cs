namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PrintConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06", IsNullable=false)]
    public partial class PrintConfigDyn2 : PrintConfigDyn {
        
        private OnOff autoContinueField;
        
        private bool autoContinueSpecifiedField;
        
        private string colorResolutionSettingField;
        
        private bool econoModeField;
        
        private bool econoModeSpecifiedField;
        
        private EnableDisable fastFirstPageOutField;
        
        private bool fastFirstPageOutSpecifiedField;
        
        private EnableDisable pclLineTerminationField;
        
        private bool pclLineTerminationSpecifiedField;
        
        private PrintOptionFitToPage printOptionFitToPageField;
        
        private OnOff printPostscriptErrorsField;
        
        private bool printPostscriptErrorsSpecifiedField;
        
        private SheetCollateWKV sheetCollateField;
        
        private bool sheetCollateSpecifiedField;
        
        private EnableDisable wideA4Field;
        
        private bool wideA4SpecifiedField;
        
        /// <remarks/>
        public OnOff AutoContinue {
            get {
                return this.autoContinueField;
            }
            set {
                this.autoContinueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoContinueSpecified {
            get {
                return this.autoContinueSpecifiedField;
            }
            set {
                this.autoContinueSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string ColorResolutionSetting {
            get {
                return this.colorResolutionSettingField;
            }
            set {
                this.colorResolutionSettingField = value;
            }
        }
        
        /// <remarks/>
        public bool EconoMode {
            get {
                return this.econoModeField;
            }
            set {
                this.econoModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EconoModeSpecified {
            get {
                return this.econoModeSpecifiedField;
            }
            set {
                this.econoModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable FastFirstPageOut {
            get {
                return this.fastFirstPageOutField;
            }
            set {
                this.fastFirstPageOutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FastFirstPageOutSpecified {
            get {
                return this.fastFirstPageOutSpecifiedField;
            }
            set {
                this.fastFirstPageOutSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable PclLineTermination {
            get {
                return this.pclLineTerminationField;
            }
            set {
                this.pclLineTerminationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PclLineTerminationSpecified {
            get {
                return this.pclLineTerminationSpecifiedField;
            }
            set {
                this.pclLineTerminationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public PrintOptionFitToPage PrintOptionFitToPage {
            get {
                return this.printOptionFitToPageField;
            }
            set {
                this.printOptionFitToPageField = value;
            }
        }
        
        /// <remarks/>
        public OnOff PrintPostscriptErrors {
            get {
                return this.printPostscriptErrorsField;
            }
            set {
                this.printPostscriptErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintPostscriptErrorsSpecified {
            get {
                return this.printPostscriptErrorsSpecifiedField;
            }
            set {
                this.printPostscriptErrorsSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public SheetCollateWKV SheetCollate {
            get {
                return this.sheetCollateField;
            }
            set {
                this.sheetCollateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SheetCollateSpecified {
            get {
                return this.sheetCollateSpecifiedField;
            }
            set {
                this.sheetCollateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable WideA4 {
            get {
                return this.wideA4Field;
            }
            set {
                this.wideA4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WideA4Specified {
            get {
                return this.wideA4SpecifiedField;
            }
            set {
                this.wideA4SpecifiedField = value;
            }
        }
    }
}
