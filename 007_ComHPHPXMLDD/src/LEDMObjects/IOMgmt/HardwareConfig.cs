namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class HardwareConfig {
        
        private string nameField;
        
        private string deviceConnectivityPortTypeField;
        
        private bool isConnectedField;
        
        private bool isConnectedSpecifiedField;
        
        private string macAddressField;
        
        private Com.HP.HPXML.DD.NetworkStatus networkStatusField;
        
        private bool networkStatusSpecifiedField;
        
        private Com.HP.HPXML.DD.OnOff powerField;
        
        private bool powerSpecifiedField;
        
        private HardwareConfigSpeedDuplexNegotiationMode speedDuplexNegotiationModeField;
        
        private bool speedDuplexNegotiationModeSpecifiedField;
        
        private WifiNetwork wifiNetworkField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public bool IsConnected {
            get {
                return this.isConnectedField;
            }
            set {
                this.isConnectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsConnectedSpecified {
            get {
                return this.isConnectedSpecifiedField;
            }
            set {
                this.isConnectedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.NetworkStatus NetworkStatus {
            get {
                return this.networkStatusField;
            }
            set {
                this.networkStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkStatusSpecified {
            get {
                return this.networkStatusSpecifiedField;
            }
            set {
                this.networkStatusSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.OnOff Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerSpecified {
            get {
                return this.powerSpecifiedField;
            }
            set {
                this.powerSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public HardwareConfigSpeedDuplexNegotiationMode SpeedDuplexNegotiationMode {
            get {
                return this.speedDuplexNegotiationModeField;
            }
            set {
                this.speedDuplexNegotiationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedDuplexNegotiationModeSpecified {
            get {
                return this.speedDuplexNegotiationModeSpecifiedField;
            }
            set {
                this.speedDuplexNegotiationModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiNetwork WifiNetwork {
            get {
                return this.wifiNetworkField;
            }
            set {
                this.wifiNetworkField = value;
            }
        }
    }
}
