namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class ProductUsageCapConsumableSubunitCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange totalImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange monochromeImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange colorImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange formatterColorImpressionCountField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange greaterThanZeroToTwoPercentSaturatedImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange greaterThanTwoToFourPercentSaturatedImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange greaterThanFourToEightPercentSaturatedImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange greaterThanEightToTwelvePercentSaturatedImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;
        
        private ProductUsageCapConsumableSubunitCapUsageByMediaCap usageByMediaCapField;
        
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
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange FormatterColorImpressionCount {
            get {
                return this.formatterColorImpressionCountField;
            }
            set {
                this.formatterColorImpressionCountField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange GreaterThanZeroToTwoPercentSaturatedImpressions {
            get {
                return this.greaterThanZeroToTwoPercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanZeroToTwoPercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange GreaterThanTwoToFourPercentSaturatedImpressions {
            get {
                return this.greaterThanTwoToFourPercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanTwoToFourPercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange GreaterThanFourToEightPercentSaturatedImpressions {
            get {
                return this.greaterThanFourToEightPercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanFourToEightPercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange GreaterThanEightToTwelvePercentSaturatedImpressions {
            get {
                return this.greaterThanEightToTwelvePercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanEightToTwelvePercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange GreaterThanTwelveToOneHundredPercentSaturatedImpressions {
            get {
                return this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageCapConsumableSubunitCapUsageByMediaCap UsageByMediaCap {
            get {
                return this.usageByMediaCapField;
            }
            set {
                this.usageByMediaCapField = value;
            }
        }
    }
}
