namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynScannerEngineSubunit {
        
        private ProductUsageDynScannerEngineSubunitAdfImages adfImagesField;
        
        private ProductUsageDynScannerEngineSubunitFlatbedImages flatbedImagesField;
        
        private ProductUsageDynScannerEngineSubunitJamEvents jamEventsField;
        
        /// <remarks/>
        public ProductUsageDynScannerEngineSubunitAdfImages AdfImages {
            get {
                return this.adfImagesField;
            }
            set {
                this.adfImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynScannerEngineSubunitFlatbedImages FlatbedImages {
            get {
                return this.flatbedImagesField;
            }
            set {
                this.flatbedImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynScannerEngineSubunitJamEvents JamEvents {
            get {
                return this.jamEventsField;
            }
            set {
                this.jamEventsField = value;
            }
        }
    }
}
