namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WifiNetwork {
        
        private byte[] sSIDField;
        
        private string bSSIDField;
        
        private int channelField;
        
        private Com.HP.HPXML.DD.DDWifi.CommunicationMode communicationModeField;
        
        private Compatibility compatibilityField;
        
        private bool compatibilitySpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.EncryptionType[] encryptionTypeField;
        
        private SignalInfo signalInfoField;
        
        private WifiNetworkWpsSupport wpsSupportField;
        
        private bool wpsSupportSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] SSID {
            get {
                return this.sSIDField;
            }
            set {
                this.sSIDField = value;
            }
        }
        
        /// <remarks/>
        public string BSSID {
            get {
                return this.bSSIDField;
            }
            set {
                this.bSSIDField = value;
            }
        }
        
        /// <remarks/>
        public int Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.CommunicationMode CommunicationMode {
            get {
                return this.communicationModeField;
            }
            set {
                this.communicationModeField = value;
            }
        }
        
        /// <remarks/>
        public Compatibility Compatibility {
            get {
                return this.compatibilityField;
            }
            set {
                this.compatibilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompatibilitySpecified {
            get {
                return this.compatibilitySpecifiedField;
            }
            set {
                this.compatibilitySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EncryptionType")]
        public Com.HP.HPXML.DD.DDWifi.EncryptionType[] EncryptionType {
            get {
                return this.encryptionTypeField;
            }
            set {
                this.encryptionTypeField = value;
            }
        }
        
        /// <remarks/>
        public SignalInfo SignalInfo {
            get {
                return this.signalInfoField;
            }
            set {
                this.signalInfoField = value;
            }
        }
        
        /// <remarks/>
        public WifiNetworkWpsSupport WpsSupport {
            get {
                return this.wpsSupportField;
            }
            set {
                this.wpsSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WpsSupportSpecified {
            get {
                return this.wpsSupportSpecifiedField;
            }
            set {
                this.wpsSupportSpecifiedField = value;
            }
        }
    }
}
