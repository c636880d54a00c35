namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ProductUsageDynFaxApplicationSubunit {
        
        private ProductUsageDynFaxApplicationSubunitAdfImages adfImagesField;
        
        private ProductUsageDynFaxApplicationSubunitFlatbedImages flatbedImagesField;
        
        private ProductUsageDynFaxApplicationSubunitImagesReceivedFromPC imagesReceivedFromPCField;
        
        private ProductUsageDynFaxApplicationSubunitImagesSentToPC imagesSentToPCField;
        
        private ProductUsageDynFaxApplicationSubunitTotalImpressions totalImpressionsField;
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunitAdfImages AdfImages {
            get {
                return this.adfImagesField;
            }
            set {
                this.adfImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunitFlatbedImages FlatbedImages {
            get {
                return this.flatbedImagesField;
            }
            set {
                this.flatbedImagesField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunitImagesReceivedFromPC ImagesReceivedFromPC {
            get {
                return this.imagesReceivedFromPCField;
            }
            set {
                this.imagesReceivedFromPCField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunitImagesSentToPC ImagesSentToPC {
            get {
                return this.imagesSentToPCField;
            }
            set {
                this.imagesSentToPCField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunitTotalImpressions TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
    }
}
