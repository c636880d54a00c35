namespace Com.HP.HPXML.DD.LEDMObjects.NetApps {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24", IsNullable=false)]
    public partial class NetAppsDyn {
        
        private EnableDisable directPrintField;
        
        private bool directPrintFieldSpecified;
        
        private ProxyConfig proxyConfigField;
        
        /// <remarks/>
        public EnableDisable DirectPrint {
            get {
                return this.directPrintField;
            }
            set {
                this.directPrintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectPrintSpecified {
            get {
                return this.directPrintFieldSpecified;
            }
            set {
                this.directPrintFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ProxyConfig ProxyConfig {
            get {
                return this.proxyConfigField;
            }
            set {
                this.proxyConfigField = value;
            }
        }
    }
}
