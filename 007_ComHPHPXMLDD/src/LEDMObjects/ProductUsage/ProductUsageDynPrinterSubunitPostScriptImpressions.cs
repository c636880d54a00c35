namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynPrinterSubunitPostScriptImpressions {
        
        private ProductUsageDynPrinterSubunitPostScriptImpressionsColorImpressions colorImpressionsField;
        
        private ProductUsageDynPrinterSubunitPostScriptImpressionsMonochromeImpressions monochromeImpressionsField;
        
        private ProductUsageDynPrinterSubunitPostScriptImpressionsTotalImpressions totalImpressionsField;
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPostScriptImpressionsColorImpressions ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPostScriptImpressionsMonochromeImpressions MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPostScriptImpressionsTotalImpressions TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
    }
}
