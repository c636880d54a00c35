namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class Consumable {
        
        private ConsumableAverageLifetimeFivePercentCoverageImpressions averageLifetimeFivePercentCoverageImpressionsField;
        
        private int estimatedPagesRemainingField;
        
        private bool estimatedPagesRemainingSpecifiedField;
        
        private ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions greaterThanEightToTwelvePercentSaturatedImpressionsField;
        
        private ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;
        
        private string markerColorField;
        
        private ConsumableTotalImpressions totalImpressionsField;
        
        /// <remarks/>
        public ConsumableAverageLifetimeFivePercentCoverageImpressions AverageLifetimeFivePercentCoverageImpressions {
            get {
                return this.averageLifetimeFivePercentCoverageImpressionsField;
            }
            set {
                this.averageLifetimeFivePercentCoverageImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public int EstimatedPagesRemaining {
            get {
                return this.estimatedPagesRemainingField;
            }
            set {
                this.estimatedPagesRemainingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPagesRemainingSpecified {
            get {
                return this.estimatedPagesRemainingSpecifiedField;
            }
            set {
                this.estimatedPagesRemainingSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions GreaterThanEightToTwelvePercentSaturatedImpressions {
            get {
                return this.greaterThanEightToTwelvePercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanEightToTwelvePercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions GreaterThanTwelveToOneHundredPercentSaturatedImpressions {
            get {
                return this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;
            }
            set {
                this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public string MarkerColor {
            get {
                return this.markerColorField;
            }
            set {
                this.markerColorField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableTotalImpressions TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
    }
}
