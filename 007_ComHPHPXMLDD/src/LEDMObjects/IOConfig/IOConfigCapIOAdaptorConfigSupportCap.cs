namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCap {
        
        private IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupport applicationConfigSupportField;
        
        private ApplicationSupport[] applicationsSupportedField;
        
        private IOConfigCapIOAdaptorConfigSupportCapDeviceConnectivityPortTypeSupport deviceConnectivityPortTypeSupportField;
        
        private IOConfigCapIOAdaptorConfigSupportCapDisconnectTimeoutSupport disconnectTimeoutSupportField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupport networkAdaptorConfigSupportField;
        
        private IOConfigCapIOAdaptorConfigSupportCapNetworkStatisticsSupport networkStatisticsSupportField;
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupport ApplicationConfigSupport {
            get {
                return this.applicationConfigSupportField;
            }
            set {
                this.applicationConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationsSupported")]
        public ApplicationSupport[] ApplicationsSupported {
            get {
                return this.applicationsSupportedField;
            }
            set {
                this.applicationsSupportedField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapDeviceConnectivityPortTypeSupport DeviceConnectivityPortTypeSupport {
            get {
                return this.deviceConnectivityPortTypeSupportField;
            }
            set {
                this.deviceConnectivityPortTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapDisconnectTimeoutSupport DisconnectTimeoutSupport {
            get {
                return this.disconnectTimeoutSupportField;
            }
            set {
                this.disconnectTimeoutSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupport NetworkAdaptorConfigSupport {
            get {
                return this.networkAdaptorConfigSupportField;
            }
            set {
                this.networkAdaptorConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapIOAdaptorConfigSupportCapNetworkStatisticsSupport NetworkStatisticsSupport {
            get {
                return this.networkStatisticsSupportField;
            }
            set {
                this.networkStatisticsSupportField = value;
            }
        }
    }
}
