namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    public class ProductLogsCapEventLogCap {
        
        private string maxSizeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString eventCodeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange sequenceNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange totalImpressionsField;
        
        /// <remarks/>
        public string MaxSize {
            get {
                return this.maxSizeField;
            }
            set {
                this.maxSizeField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString EventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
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
    }
}
