namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16", IsNullable=false)]
    public class ProductLogsCap {
        
        private ProductLogsCapEventLogCap eventLogCapField;
        
        private ProductLogsCapErrorLogCap errorLogCapField;
        
        private ProductLogsCapColorUsageJobLogCap colorUsageJobLogCapField;
        
        /// <remarks/>
        public ProductLogsCapEventLogCap EventLogCap {
            get {
                return this.eventLogCapField;
            }
            set {
                this.eventLogCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductLogsCapErrorLogCap ErrorLogCap {
            get {
                return this.errorLogCapField;
            }
            set {
                this.errorLogCapField = value;
            }
        }
        
        /// <remarks/>
        public ProductLogsCapColorUsageJobLogCap ColorUsageJobLogCap {
            get {
                return this.colorUsageJobLogCapField;
            }
            set {
                this.colorUsageJobLogCapField = value;
            }
        }
    }
}
