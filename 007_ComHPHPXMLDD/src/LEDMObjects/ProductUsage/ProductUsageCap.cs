namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11", IsNullable=false)]
    public class ProductUsageCap {
        
        private string[] markerColorSupportField;
        
        private ProductUsageCapPrinterSubunitCap printerSubunitCapField;
        
        private ProductUsageCapConsumableSubunitCap consumableSubunitCapField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarkerColorSupport")]
        public string[] MarkerColorSupport {
            get {
                return this.markerColorSupportField;
            }
            set {
                this.markerColorSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageCapPrinterSubunitCap PrinterSubunitCap {
            get {
                return this.printerSubunitCapField;
            }
            set {
                this.printerSubunitCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageCapConsumableSubunitCap ConsumableSubunitCap {
            get {
                return this.consumableSubunitCapField;
            }
            set {
                this.consumableSubunitCapField = value;
            }
        }
    }
}
