namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PrintConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06", IsNullable=false)]
    public partial class PrintConfigCap2 : PrintConfigCap {
        
        private object fastFirstPageOutSupportField;
        
        private object pclLineTerminationSupportField;
        
        private object printOptionAutoContinueSupportField;
        
        private object printOptionEconomodeSupportField;
        
        private object printOptionFitToPageSupportField;
        
        private object printOptionPrintPostscriptErrorsSupportField;
        
        private object sheetCollationSupportField;
        
        private object wideA4SupportField;
        
        /// <remarks/>
        public object FastFirstPageOutSupport {
            get {
                return this.fastFirstPageOutSupportField;
            }
            set {
                this.fastFirstPageOutSupportField = value;
            }
        }
        
        /// <remarks/>
        public object PclLineTerminationSupport {
            get {
                return this.pclLineTerminationSupportField;
            }
            set {
                this.pclLineTerminationSupportField = value;
            }
        }
        
        /// <remarks/>
        public object PrintOptionAutoContinueSupport {
            get {
                return this.printOptionAutoContinueSupportField;
            }
            set {
                this.printOptionAutoContinueSupportField = value;
            }
        }
        
        /// <remarks/>
        public object PrintOptionEconomodeSupport {
            get {
                return this.printOptionEconomodeSupportField;
            }
            set {
                this.printOptionEconomodeSupportField = value;
            }
        }
        
        /// <remarks/>
        public object PrintOptionFitToPageSupport {
            get {
                return this.printOptionFitToPageSupportField;
            }
            set {
                this.printOptionFitToPageSupportField = value;
            }
        }
        
        /// <remarks/>
        public object PrintOptionPrintPostscriptErrorsSupport {
            get {
                return this.printOptionPrintPostscriptErrorsSupportField;
            }
            set {
                this.printOptionPrintPostscriptErrorsSupportField = value;
            }
        }
        
        /// <remarks/>
        public object SheetCollationSupport {
            get {
                return this.sheetCollationSupportField;
            }
            set {
                this.sheetCollationSupportField = value;
            }
        }
        
        /// <remarks/>
        public object WideA4Support {
            get {
                return this.wideA4SupportField;
            }
            set {
                this.wideA4SupportField = value;
            }
        }
    }
}
