namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCap {
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCap alertDetailsCapField;
        
        private ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupport productStatusAlertIDSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange sequenceNumberField;
        
        private ProductStatusCapAlertTableCapAlertCapSeveritySupport severitySupportField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCap AlertDetailsCap {
            get {
                return this.alertDetailsCapField;
            }
            set {
                this.alertDetailsCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapProductStatusAlertIDSupport ProductStatusAlertIDSupport {
            get {
                return this.productStatusAlertIDSupportField;
            }
            set {
                this.productStatusAlertIDSupportField = value;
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
        public ProductStatusCapAlertTableCapAlertCapSeveritySupport SeveritySupport {
            get {
                return this.severitySupportField;
            }
            set {
                this.severitySupportField = value;
            }
        }
    }
}
