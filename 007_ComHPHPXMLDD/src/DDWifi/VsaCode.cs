namespace Com.HP.HPXML.DD.DDWifi {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/wifi/2009/06/26")]
    public class VsaCode {
        
        private string ruleNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Severity severityField;
        
        private Com.HP.HPXML.DD.KeyValuePair[] vsaParamField;
        
        /// <remarks/>
        public string RuleNumber {
            get {
                return this.ruleNumberField;
            }
            set {
                this.ruleNumberField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Severity Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VsaParam")]
        public Com.HP.HPXML.DD.KeyValuePair[] VsaParam {
            get {
                return this.vsaParamField;
            }
            set {
                this.vsaParamField = value;
            }
        }
    }
}
