namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2 {
        
        private object autoIPSupportField;
        
        private BOOTPSupport bOOTPSupportField;
        
        private object bonjourSupportField;
        
        private object dHCPv4SupportField;
        
        private object dHCPv6SupportField;
        
        private IPv4Support iPv4SupportField;
        
        private IPv6Support iPv6SupportField;
        
        private object lLMNRSupportField;
        
        private object lPDSupportField;
        
        private object sLPSupportField;
        
        private object sNMPSupportField;
        
        private object wSDiscoverySupportField;
        
        private IOAdaptorConfigSupportCap2ApplicationConfigSupport applicationConfigSupportField;
        
        private IOAdaptorConfigSupportCap2DeviceConnectivityPortTypeSupport deviceConnectivityPortTypeSupportField;
        
        private IOAdaptorConfigSupportCap2DisconnectTimeoutSupport disconnectTimeoutSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupport networkAdaptorConfigSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkStatisticsSupport networkStatisticsSupportField;
        
        /// <remarks/>
        public object AutoIPSupport {
            get {
                return this.autoIPSupportField;
            }
            set {
                this.autoIPSupportField = value;
            }
        }
        
        /// <remarks/>
        public BOOTPSupport BOOTPSupport {
            get {
                return this.bOOTPSupportField;
            }
            set {
                this.bOOTPSupportField = value;
            }
        }
        
        /// <remarks/>
        public object BonjourSupport {
            get {
                return this.bonjourSupportField;
            }
            set {
                this.bonjourSupportField = value;
            }
        }
        
        /// <remarks/>
        public object DHCPv4Support {
            get {
                return this.dHCPv4SupportField;
            }
            set {
                this.dHCPv4SupportField = value;
            }
        }
        
        /// <remarks/>
        public object DHCPv6Support {
            get {
                return this.dHCPv6SupportField;
            }
            set {
                this.dHCPv6SupportField = value;
            }
        }
        
        /// <remarks/>
        public IPv4Support IPv4Support {
            get {
                return this.iPv4SupportField;
            }
            set {
                this.iPv4SupportField = value;
            }
        }
        
        /// <remarks/>
        public IPv6Support IPv6Support {
            get {
                return this.iPv6SupportField;
            }
            set {
                this.iPv6SupportField = value;
            }
        }
        
        /// <remarks/>
        public object LLMNRSupport {
            get {
                return this.lLMNRSupportField;
            }
            set {
                this.lLMNRSupportField = value;
            }
        }
        
        /// <remarks/>
        public object LPDSupport {
            get {
                return this.lPDSupportField;
            }
            set {
                this.lPDSupportField = value;
            }
        }
        
        /// <remarks/>
        public object SLPSupport {
            get {
                return this.sLPSupportField;
            }
            set {
                this.sLPSupportField = value;
            }
        }
        
        /// <remarks/>
        public object SNMPSupport {
            get {
                return this.sNMPSupportField;
            }
            set {
                this.sNMPSupportField = value;
            }
        }
        
        /// <remarks/>
        public object WSDiscoverySupport {
            get {
                return this.wSDiscoverySupportField;
            }
            set {
                this.wSDiscoverySupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2ApplicationConfigSupport ApplicationConfigSupport {
            get {
                return this.applicationConfigSupportField;
            }
            set {
                this.applicationConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2DeviceConnectivityPortTypeSupport DeviceConnectivityPortTypeSupport {
            get {
                return this.deviceConnectivityPortTypeSupportField;
            }
            set {
                this.deviceConnectivityPortTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2DisconnectTimeoutSupport DisconnectTimeoutSupport {
            get {
                return this.disconnectTimeoutSupportField;
            }
            set {
                this.disconnectTimeoutSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupport NetworkAdaptorConfigSupport {
            get {
                return this.networkAdaptorConfigSupportField;
            }
            set {
                this.networkAdaptorConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkStatisticsSupport NetworkStatisticsSupport {
            get {
                return this.networkStatisticsSupportField;
            }
            set {
                this.networkStatisticsSupportField = value;
            }
        }
    }
}
