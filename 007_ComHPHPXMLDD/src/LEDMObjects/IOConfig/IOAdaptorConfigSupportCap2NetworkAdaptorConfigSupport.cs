namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportAutomaticCrossOverModeSupport automaticCrossOverModeSupportField;
        
        private UIAttributeString defaultHostNameField;
        
        private UIAttributeString hardwareAddressField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupport iPV4VersionConfigSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupport iPV6VersionConfigSupportField;
        
        private UIAttributeRange numOfCurrentHostnamesField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportSpeedDuplexNegotiationModeSupport speedDuplexNegotiationModeSupportField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportAutomaticCrossOverModeSupport AutomaticCrossOverModeSupport {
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
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV4VersionConfigSupport IPV4VersionConfigSupport {
            get {
                return this.iPV4VersionConfigSupportField;
            }
            set {
                this.iPV4VersionConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupport IPV6VersionConfigSupport {
            get {
                return this.iPV6VersionConfigSupportField;
            }
            set {
                this.iPV6VersionConfigSupportField = value;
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
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportSpeedDuplexNegotiationModeSupport SpeedDuplexNegotiationModeSupport {
            get {
                return this.speedDuplexNegotiationModeSupportField;
            }
            set {
                this.speedDuplexNegotiationModeSupportField = value;
            }
        }
    }
}
