namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class IOAdaptorConfig {
        
        private ApplicationConfig[] applicationConfigField;
        
        private ApplicationSupport[] applicationsEnabledField;
        
        private string deviceConnectivityPortTypeField;
        
        private DisconnectionTimeout disconnectionTimeoutField;
        
        private NetworkAdaptorConfig networkAdaptorConfigField;
        
        private NetworkStatistics networkStatisticsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationConfig")]
        public ApplicationConfig[] ApplicationConfig {
            get {
                return this.applicationConfigField;
            }
            set {
                this.applicationConfigField = value;
            }
        }
        
        /// <remarks/>
        public ApplicationSupport[] ApplicationsEnabled {
            get {
                return this.applicationsEnabledField;
            }
            set {
                this.applicationsEnabledField = value;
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
        public NetworkAdaptorConfig NetworkAdaptorConfig {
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
    }
}
