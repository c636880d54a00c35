namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11", IsNullable=false)]
    public class ProductUsageDyn {
        
        private Consumable[] consumableSubunitField;
        
        private ProductUsageDynCopyApplicationSubunit copyApplicationSubunitField;
        
        private ProductUsageDynFaxApplicationSubunit faxApplicationSubunitField;
        
        private ProductUsageDynPrinterSubunit printerSubunitField;
        
        private ProductUsageDynScanApplicationSubunit scanApplicationSubunitField;
        
        private ProductUsageDynScannerEngineSubunit scannerEngineSubunitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Consumable", IsNullable=false)]
        public Consumable[] ConsumableSubunit {
            get {
                return this.consumableSubunitField;
            }
            set {
                this.consumableSubunitField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynCopyApplicationSubunit CopyApplicationSubunit {
            get {
                return this.copyApplicationSubunitField;
            }
            set {
                this.copyApplicationSubunitField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynFaxApplicationSubunit FaxApplicationSubunit {
            get {
                return this.faxApplicationSubunitField;
            }
            set {
                this.faxApplicationSubunitField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynPrinterSubunit PrinterSubunit {
            get {
                return this.printerSubunitField;
            }
            set {
                this.printerSubunitField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynScanApplicationSubunit ScanApplicationSubunit {
            get {
                return this.scanApplicationSubunitField;
            }
            set {
                this.scanApplicationSubunitField = value;
            }
        }
        
        /// <remarks/>
        public ProductUsageDynScannerEngineSubunit ScannerEngineSubunit {
            get {
                return this.scannerEngineSubunitField;
            }
            set {
                this.scannerEngineSubunitField = value;
            }
        }
    }
}
