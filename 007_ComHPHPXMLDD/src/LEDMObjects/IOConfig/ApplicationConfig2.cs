namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public partial class ApplicationConfig2 {
        
        private string[] applicationServiceNameField;
        
        private ApplicationSupport applicationSupportField;
        
        private string domainNameField;
        
        private SNMPConfig sNMPConfigField;
        
        private Version versionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationServiceName")]
        public string[] ApplicationServiceName {
            get {
                return this.applicationServiceNameField;
            }
            set {
                this.applicationServiceNameField = value;
            }
        }
        
        /// <remarks/>
        public ApplicationSupport ApplicationSupport {
            get {
                return this.applicationSupportField;
            }
            set {
                this.applicationSupportField = value;
            }
        }
        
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
        public SNMPConfig SNMPConfig {
            get {
                return this.sNMPConfigField;
            }
            set {
                this.sNMPConfigField = value;
            }
        }
        
        /// <remarks/>
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
