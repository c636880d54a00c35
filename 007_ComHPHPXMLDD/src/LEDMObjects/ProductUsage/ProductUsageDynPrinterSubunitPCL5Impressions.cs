namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynPrinterSubunitPCL5Impressions {
        
        private ProductUsageDynPrinterSubunitPCL5ImpressionsColorImpressions colorImpressionsField;
        
        private ProductUsageDynPrinterSubunitPCL5ImpressionsMonochromeImpressions monochromeImpressionsField;
        
        private ProductUsageDynPrinterSubunitPCL5ImpressionsTotalImpressions totalImpressionsField;
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPCL5ImpressionsColorImpressions ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPCL5ImpressionsMonochromeImpressions MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunitPCL5ImpressionsTotalImpressions TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
    }
}
