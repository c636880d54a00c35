namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public partial class IOAdaptorConfig2 {
        
        private ApplicationConfig2[] applicationConfigField;
        
        private EnableDisable autoIPField;
        
        private bool autoIPSpecifiedField;
        
        private EnableDisable bOOTPField;
        
        private bool bOOTPSpecifiedField;
        
        private EnableDisable bonjourField;
        
        private bool bonjourSpecifiedField;
        
        private EnableDisable dHCPv4Field;
        
        private bool dHCPv4SpecifiedField;
        
        private EnableDisable dHCPv6Field;
        
        private bool dHCPv6SpecifiedField;
        
        private string deviceConnectivityPortTypeField;
        
        private DisconnectionTimeout disconnectionTimeoutField;
        
        private EnableDisable iPv4Field;
        
        private bool iPv4SpecifiedField;
        
        private EnableDisable iPv6Field;
        
        private bool iPv6SpecifiedField;
        
        private EnableDisable lLMNRField;
        
        private bool lLMNRSpecifiedField;
        
        private EnableDisable lPDField;
        
        private bool lPDSpecifiedField;
        
        private NetworkAdaptorConfig2 networkAdaptorConfigField;
        
        private NetworkStatistics networkStatisticsField;
        
        private EnableDisable sLPSupportField;
        
        private bool sLPSupportSpecifiedField;
        
        private EnableDisable sNMPField;
        
        private bool sNMPSpecifiedField;
        
        private EnableDisable wSDiscoveryField;
        
        private bool wSDiscoverySpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationConfig")]
        public ApplicationConfig2[] ApplicationConfig {
            get {
                return this.applicationConfigField;
            }
            set {
                this.applicationConfigField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable AutoIP {
            get {
                return this.autoIPField;
            }
            set {
                this.autoIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoIPSpecified {
            get {
                return this.autoIPSpecifiedField;
            }
            set {
                this.autoIPSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable BOOTP {
            get {
                return this.bOOTPField;
            }
            set {
                this.bOOTPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BOOTPSpecified {
            get {
                return this.bOOTPSpecifiedField;
            }
            set {
                this.bOOTPSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable Bonjour {
            get {
                return this.bonjourField;
            }
            set {
                this.bonjourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonjourSpecified {
            get {
                return this.bonjourSpecifiedField;
            }
            set {
                this.bonjourSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DHCPv4 {
            get {
                return this.dHCPv4Field;
            }
            set {
                this.dHCPv4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DHCPv4Specified {
            get {
                return this.dHCPv4SpecifiedField;
            }
            set {
                this.dHCPv4SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DHCPv6 {
            get {
                return this.dHCPv6Field;
            }
            set {
                this.dHCPv6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DHCPv6Specified {
            get {
                return this.dHCPv6SpecifiedField;
            }
            set {
                this.dHCPv6SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceConnectivityPortType {
            get {
                return this.deviceConnectivityPortTypeField;
            }
            set {
                this.deviceConnectivityPortTypeField = value;
            }
        }
        
        /// <remarks/>
        public DisconnectionTimeout DisconnectionTimeout {
            get {
                return this.disconnectionTimeoutField;
            }
            set {
                this.disconnectionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable IPv4 {
            get {
                return this.iPv4Field;
            }
            set {
                this.iPv4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv4Specified {
            get {
                return this.iPv4SpecifiedField;
            }
            set {
                this.iPv4SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable IPv6 {
            get {
                return this.iPv6Field;
            }
            set {
                this.iPv6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv6Specified {
            get {
                return this.iPv6SpecifiedField;
            }
            set {
                this.iPv6SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LLMNR {
            get {
                return this.lLMNRField;
            }
            set {
                this.lLMNRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LLMNRSpecified {
            get {
                return this.lLMNRSpecifiedField;
            }
            set {
                this.lLMNRSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable LPD {
            get {
                return this.lPDField;
            }
            set {
                this.lPDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LPDSpecified {
            get {
                return this.lPDSpecifiedField;
            }
            set {
                this.lPDSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public NetworkAdaptorConfig2 NetworkAdaptorConfig {
            get {
                return this.networkAdaptorConfigField;
            }
            set {
                this.networkAdaptorConfigField = value;
            }
        }
        
        /// <remarks/>
        public NetworkStatistics NetworkStatistics {
            get {
                return this.networkStatisticsField;
            }
            set {
                this.networkStatisticsField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable SLPSupport {
            get {
                return this.sLPSupportField;
            }
            set {
                this.sLPSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLPSupportSpecified {
            get {
                return this.sLPSupportSpecifiedField;
            }
            set {
                this.sLPSupportSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable SNMP {
            get {
                return this.sNMPField;
            }
            set {
                this.sNMPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SNMPSpecified {
            get {
                return this.sNMPSpecifiedField;
            }
            set {
                this.sNMPSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable WSDiscovery {
            get {
                return this.wSDiscoveryField;
            }
            set {
                this.wSDiscoveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WSDiscoverySpecified {
            get {
                return this.wSDiscoverySpecifiedField;
            }
            set {
                this.wSDiscoverySpecifiedField = value;
            }
        }
    }
}
