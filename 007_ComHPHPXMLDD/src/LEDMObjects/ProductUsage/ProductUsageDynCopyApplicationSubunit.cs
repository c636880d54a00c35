namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynCopyApplicationSubunit {
        
        private ProductUsageDynCopyApplicationSubunitAdfImages adfImagesField;
        
        private ProductUsageDynCopyApplicationSubunitColorImpressions colorImpressionsField;
        
        private ProductUsageDynCopyApplicationSubunitFlatbedImages flatbedImagesField;
        
        private ProductUsageDynCopyApplicationSubunitMonochromeImpressions monochromeImpressionsField;
        
        /// <remarks/>
        public ProductUsageDynCopyApplicationSubunitAdfImages AdfImages {
            get {
                return this.adfImagesField;
            }
            set {
                this.adfImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynCopyApplicationSubunitColorImpressions ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynCopyApplicationSubunitFlatbedImages FlatbedImages {
            get {
                return this.flatbedImagesField;
            }
            set {
                this.flatbedImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynCopyApplicationSubunitMonochromeImpressions MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
    }
}
