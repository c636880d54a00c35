namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class ApplicationConfig {
        
        private ApplicationSupport applicationSupportField;
        
        private string[] applicationServiceNameField;
        
        private ApplicationServiceProtocol[] applicationServiceProtocolField;
        
        private string domainNameField;
        
        private SNMPConfig sNMPConfigField;
        
        private Version versionField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ApplicationServiceProtocol")]
        public ApplicationServiceProtocol[] ApplicationServiceProtocol {
            get {
                return this.applicationServiceProtocolField;
            }
            set {
                this.applicationServiceProtocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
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
