namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class ProductUsageCapConsumableSubunitCapUsageByMediaCap {
        
        private string[] mediaSizeNameField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange totalImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange monochromeImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange colorImpressionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaSizeName")]
        public string[] MediaSizeName {
            get {
                return this.mediaSizeNameField;
            }
            set {
                this.mediaSizeNameField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
    }
}
