namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynPrinterSubunit {
        
        private ProductUsageDynPrinterSubunitColorImpressions colorImpressionsField;
        
        private ProductUsageDynPrinterSubunitDraftImpressions draftImpressionsField;
        
        private ProductUsageDynPrinterSubunitDuplexSheets duplexSheetsField;
        
        private ProductUsageDynPrinterSubunitJamEvents jamEventsField;
        
        private ProductUsageDynPrinterSubunitMispickEvents mispickEventsField;
        
        private ProductUsageDynPrinterSubunitMonochromeImpressions monochromeImpressionsField;
        
        private ProductUsageDynPrinterSubunitPCL5Impressions pCL5ImpressionsField;
        
        private ProductUsageDynPrinterSubunitPCL6Impressions pCL6ImpressionsField;
        
        private ProductUsageDynPrinterSubunitPostScriptImpressions postScriptImpressionsField;
        
        private ProductUsageDynPrinterSubunitSimplexSheets simplexSheetsField;
        
        private ProductUsageDynPrinterSubunitTotalImpressions totalImpressionsField;
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitColorImpressions ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitDraftImpressions DraftImpressions {
            get {
                return this.draftImpressionsField;
            }
            set {
                this.draftImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitDuplexSheets DuplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitJamEvents JamEvents {
            get {
                return this.jamEventsField;
            }
            set {
                this.jamEventsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitMispickEvents MispickEvents {
            get {
                return this.mispickEventsField;
            }
            set {
                this.mispickEventsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitMonochromeImpressions MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPCL5Impressions PCL5Impressions {
            get {
                return this.pCL5ImpressionsField;
            }
            set {
                this.pCL5ImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPCL6Impressions PCL6Impressions {
            get {
                return this.pCL6ImpressionsField;
            }
            set {
                this.pCL6ImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPostScriptImpressions PostScriptImpressions {
            get {
                return this.postScriptImpressionsField;
            }
            set {
                this.postScriptImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitSimplexSheets SimplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitTotalImpressions TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
    }
}
