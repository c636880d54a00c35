namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class IoDeviceProtocolConfig {
        
        private string domainNameField;
        
        private IoDeviceProtocolConfigCurrentDomainNameConfigByMethod currentDomainNameConfigByMethodField;
        
        private bool currentDomainNameConfigByMethodSpecifiedField;
        
        private IoDeviceProtocolConfigIPv4DomainName iPv4DomainNameField;
        
        private IoDeviceProtocolConfigIPv6DomainName iPv6DomainNameField;
        
        /// <remarks/>
        public string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public IoDeviceProtocolConfigCurrentDomainNameConfigByMethod CurrentDomainNameConfigByMethod {
            get {
                return this.currentDomainNameConfigByMethodField;
            }
            set {
                this.currentDomainNameConfigByMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentDomainNameConfigByMethodSpecified {
            get {
                return this.currentDomainNameConfigByMethodSpecifiedField;
            }
            set {
                this.currentDomainNameConfigByMethodSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public IoDeviceProtocolConfigIPv4DomainName IPv4DomainName {
            get {
                return this.iPv4DomainNameField;
            }
            set {
                this.iPv4DomainNameField = value;
            }
        }
        
        /// <remarks/>
        public IoDeviceProtocolConfigIPv6DomainName IPv6DomainName {
            get {
                return this.iPv6DomainNameField;
            }
            set {
                this.iPv6DomainNameField = value;
            }
        }
    }
}
