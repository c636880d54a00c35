namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupport {
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportAutomaticCrossOverModeSupport automaticCrossOverModeSupportField;
        
        private UIAttributeString defaultHostNameField;
        
        private UIAttributeString hardwareAddressField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupport iPV4VersionConfigSupportField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV6VersionConfigSupport iPV6VersionConfigSupportField;
        
        private IPVersionSupport[] iPVersionSupportedField;
        
        private UIAttributeRange numOfCurrentHostnamesField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportSpeedDuplexNegotiationModeSupport speedDuplexNegotiationModeSupportField;
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportAutomaticCrossOverModeSupport AutomaticCrossOverModeSupport {
            get {
                return this.automaticCrossOverModeSupportField;
            }
            set {
                this.automaticCrossOverModeSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString DefaultHostName {
            get {
                return this.defaultHostNameField;
            }
            set {
                this.defaultHostNameField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString HardwareAddress {
            get {
                return this.hardwareAddressField;
            }
            set {
                this.hardwareAddressField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV4VersionConfigSupport IPV4VersionConfigSupport {
            get {
                return this.iPV4VersionConfigSupportField;
            }
            set {
                this.iPV4VersionConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV6VersionConfigSupport IPV6VersionConfigSupport {
            get {
                return this.iPV6VersionConfigSupportField;
            }
            set {
                this.iPV6VersionConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPVersionSupported")]
        public IPVersionSupport[] IPVersionSupported {
            get {
                return this.iPVersionSupportedField;
            }
            set {
                this.iPVersionSupportedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange NumOfCurrentHostnames {
            get {
                return this.numOfCurrentHostnamesField;
            }
            set {
                this.numOfCurrentHostnamesField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportSpeedDuplexNegotiationModeSupport SpeedDuplexNegotiationModeSupport {
            get {
                return this.speedDuplexNegotiationModeSupportField;
            }
            set {
                this.speedDuplexNegotiationModeSupportField = value;
            }
        }
    }
}
