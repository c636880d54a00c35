namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class ProductUsageCapPrinterSubunitCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange monochromeImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange colorImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange simplexSheetsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange duplexSheetsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange jamEventsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange mispickEventsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange pCL6ImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange pCLImpressionsField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange postScriptImpressionsField;
        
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
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange SimplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange DuplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange JamEvents {
            get {
                return this.jamEventsField;
            }
            set {
                this.jamEventsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange MispickEvents {
            get {
                return this.mispickEventsField;
            }
            set {
                this.mispickEventsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange PCL6Impressions {
            get {
                return this.pCL6ImpressionsField;
            }
            set {
                this.pCL6ImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange PCLImpressions {
            get {
                return this.pCLImpressionsField;
            }
            set {
                this.pCLImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange PostScriptImpressions {
            get {
                return this.postScriptImpressionsField;
            }
            set {
                this.postScriptImpressionsField = value;
            }
        }
    }
}
