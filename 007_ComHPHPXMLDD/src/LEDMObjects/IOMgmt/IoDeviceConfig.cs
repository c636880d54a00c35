namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class IoDeviceConfig {
        
        private Com.HP.HPXML.DD.ConfigMethod currentHostnameConfigByMethodField;
        
        private string defaultHostnameField;
        
        private string hostnameField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.ConfigMethod CurrentHostnameConfigByMethod {
            get {
                return this.currentHostnameConfigByMethodField;
            }
            set {
                this.currentHostnameConfigByMethodField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultHostname {
            get {
                return this.defaultHostnameField;
            }
            set {
                this.defaultHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string Hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
    }
}
