namespace Com.HP.HPXML.DD.LEDMObjects.ePrint {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ePrintConfigCap/2010/04/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ePrintConfigCap/2010/04/30", IsNullable=true)]
    public class ePrintConfigCap {
        
        private Version versionField;
        
        private DeviceConfigurationSupport deviceConfigurationSupportField;
        
        private CloudConfigurationSupport cloudConfigurationSupportField;
        
        private AllowedServicesSupport allowedServicesSupportField;
        
        private RegistrationStateSupport registrationStateSupportField;
        
        private XMPPConnectionStateSupport xMPPConnectionStateSupportField;
        
        private UIAttributeString printerIDField;
        
        private BeaconStateSupport beaconStateSupportField;
        
        private UIAttributeString deviceWebServicesURIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public DeviceConfigurationSupport DeviceConfigurationSupport {
            get {
                return this.deviceConfigurationSupportField;
            }
            set {
                this.deviceConfigurationSupportField = value;
            }
        }
        
        public CloudConfigurationSupport CloudConfigurationSupport {
            get {
                return this.cloudConfigurationSupportField;
            }
            set {
                this.cloudConfigurationSupportField = value;
            }
        }
        
        public AllowedServicesSupport AllowedServicesSupport {
            get {
                return this.allowedServicesSupportField;
            }
            set {
                this.allowedServicesSupportField = value;
            }
        }
        
        public RegistrationStateSupport RegistrationStateSupport {
            get {
                return this.registrationStateSupportField;
            }
            set {
                this.registrationStateSupportField = value;
            }
        }
        
        public XMPPConnectionStateSupport XMPPConnectionStateSupport {
            get {
                return this.xMPPConnectionStateSupportField;
            }
            set {
                this.xMPPConnectionStateSupportField = value;
            }
        }
        
        public UIAttributeString PrinterID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        
        public BeaconStateSupport BeaconStateSupport {
            get {
                return this.beaconStateSupportField;
            }
            set {
                this.beaconStateSupportField = value;
            }
        }
        
        public UIAttributeString DeviceWebServicesURI {
            get {
                return this.deviceWebServicesURIField;
            }
            set {
                this.deviceWebServicesURIField = value;
            }
        }
    }
}
