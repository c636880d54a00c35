namespace Com.HP.HPXML.DD.LEDMObjects.ePrint {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30", IsNullable=false)]
    public class ePrintConfigDyn {
        
        private AllowedServices allowedServicesField;
        
        private CloudConfiguration cloudConfigurationField;
        
        private string deviceWebServicesURIField;
        
        private RegistrationState registrationStateField;
        
        private bool registrationStateSpecifiedField;
        
        private XMPPConnectionState xMPPConnectionStateField;
        
        private bool xMPPConnectionStateSpecifiedField;
        
        /// <remarks/>
        public AllowedServices AllowedServices {
            get {
                return this.allowedServicesField;
            }
            set {
                this.allowedServicesField = value;
            }
        }
        
        /// <remarks/>
        public CloudConfiguration CloudConfiguration {
            get {
                return this.cloudConfigurationField;
            }
            set {
                this.cloudConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceWebServicesURI {
            get {
                return this.deviceWebServicesURIField;
            }
            set {
                this.deviceWebServicesURIField = value;
            }
        }
        
        /// <remarks/>
        public RegistrationState RegistrationState {
            get {
                return this.registrationStateField;
            }
            set {
                this.registrationStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistrationStateSpecified {
            get {
                return this.registrationStateSpecifiedField;
            }
            set {
                this.registrationStateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public XMPPConnectionState XMPPConnectionState {
            get {
                return this.xMPPConnectionStateField;
            }
            set {
                this.xMPPConnectionStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XMPPConnectionStateSpecified {
            get {
                return this.xMPPConnectionStateSpecifiedField;
            }
            set {
                this.xMPPConnectionStateSpecifiedField = value;
            }
        }
    }
}
