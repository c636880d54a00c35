namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WifiProfile {
        
        private byte[] sSIDField;
        
        private string bSSIDField;
        
        private string channelField;
        
        private bool ampduAggregationField;
        
        private bool amsduAggregationField;
        
        private bool greenfieldField;
        
        private string fragmentationThresholdField;
        
        private string ibssAtimWindowField;
        
        private string ibssBeaconPeriodField;
        
        private string ibssChannelField;
        
        private string maxTransmitRateField;
        
        private string rTSThresholdField;
        
        private bool ampduAggregationSpecifiedField;
        
        private bool amsduAggregationSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.AuthenticationMode authenticationModeField;
        
        private bool authenticationModeSpecifiedField;
        
        private WifiProfileChannelWidth channelWidthField;
        
        private bool channelWidthSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.CommunicationMode communicationModeField;
        
        private bool communicationModeSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.EncryptionType encryptionTypeField;
        
        private bool encryptionTypeSpecifiedField;
        
        private bool greenfieldSpecifiedField;
        
        private WifiProfileGuardInterval guardIntervalField;
        
        private bool guardIntervalSpecifiedField;
        
        private KeyInfo keyInfoField;
        
        private WifiProfileLocale localeField;
        
        private bool localeSpecifiedField;
        
        private WifiProfilePowerSave powerSaveField;
        
        private bool powerSaveSpecifiedField;
        
        private WifiProfileRadioEnabledFeatures radioEnabledFeaturesField;
        
        private WifiProfileTxBufferSize txBufferSizeField;
        
        private bool txBufferSizeSpecifiedField;
        
        private WifiProfileWMM wMMField;
        
        private bool wMMSpecifiedField;
        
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
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        /// <remarks/>
        public bool AmpduAggregation {
            get {
                return this.ampduAggregationField;
            }
            set {
                this.ampduAggregationField = value;
            }
        }
        
        /// <remarks/>
        public bool AmsduAggregation {
            get {
                return this.amsduAggregationField;
            }
            set {
                this.amsduAggregationField = value;
            }
        }
        
        /// <remarks/>
        public bool Greenfield {
            get {
                return this.greenfieldField;
            }
            set {
                this.greenfieldField = value;
            }
        }
        
        /// <remarks/>
        public string FragmentationThreshold {
            get {
                return this.fragmentationThresholdField;
            }
            set {
                this.fragmentationThresholdField = value;
            }
        }
        
        /// <remarks/>
        public string IbssAtimWindow {
            get {
                return this.ibssAtimWindowField;
            }
            set {
                this.ibssAtimWindowField = value;
            }
        }
        
        /// <remarks/>
        public string IbssBeaconPeriod {
            get {
                return this.ibssBeaconPeriodField;
            }
            set {
                this.ibssBeaconPeriodField = value;
            }
        }
        
        /// <remarks/>
        public string IbssChannel {
            get {
                return this.ibssChannelField;
            }
            set {
                this.ibssChannelField = value;
            }
        }
        
        /// <remarks/>
        public string MaxTransmitRate {
            get {
                return this.maxTransmitRateField;
            }
            set {
                this.maxTransmitRateField = value;
            }
        }
        
        /// <remarks/>
        public string RTSThreshold {
            get {
                return this.rTSThresholdField;
            }
            set {
                this.rTSThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmpduAggregationSpecified {
            get {
                return this.ampduAggregationSpecifiedField;
            }
            set {
                this.ampduAggregationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmsduAggregationSpecified {
            get {
                return this.amsduAggregationSpecifiedField;
            }
            set {
                this.amsduAggregationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.AuthenticationMode AuthenticationMode {
            get {
                return this.authenticationModeField;
            }
            set {
                this.authenticationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthenticationModeSpecified {
            get {
                return this.authenticationModeSpecifiedField;
            }
            set {
                this.authenticationModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileChannelWidth ChannelWidth {
            get {
                return this.channelWidthField;
            }
            set {
                this.channelWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChannelWidthSpecified {
            get {
                return this.channelWidthSpecifiedField;
            }
            set {
                this.channelWidthSpecifiedField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommunicationModeSpecified {
            get {
                return this.communicationModeSpecifiedField;
            }
            set {
                this.communicationModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.EncryptionType EncryptionType {
            get {
                return this.encryptionTypeField;
            }
            set {
                this.encryptionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionTypeSpecified {
            get {
                return this.encryptionTypeSpecifiedField;
            }
            set {
                this.encryptionTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GreenfieldSpecified {
            get {
                return this.greenfieldSpecifiedField;
            }
            set {
                this.greenfieldSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileGuardInterval GuardInterval {
            get {
                return this.guardIntervalField;
            }
            set {
                this.guardIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuardIntervalSpecified {
            get {
                return this.guardIntervalSpecifiedField;
            }
            set {
                this.guardIntervalSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public KeyInfo KeyInfo {
            get {
                return this.keyInfoField;
            }
            set {
                this.keyInfoField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileLocale Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocaleSpecified {
            get {
                return this.localeSpecifiedField;
            }
            set {
                this.localeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfilePowerSave PowerSave {
            get {
                return this.powerSaveField;
            }
            set {
                this.powerSaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerSaveSpecified {
            get {
                return this.powerSaveSpecifiedField;
            }
            set {
                this.powerSaveSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileRadioEnabledFeatures RadioEnabledFeatures {
            get {
                return this.radioEnabledFeaturesField;
            }
            set {
                this.radioEnabledFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileTxBufferSize TxBufferSize {
            get {
                return this.txBufferSizeField;
            }
            set {
                this.txBufferSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxBufferSizeSpecified {
            get {
                return this.txBufferSizeSpecifiedField;
            }
            set {
                this.txBufferSizeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileWMM WMM {
            get {
                return this.wMMField;
            }
            set {
                this.wMMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WMMSpecified {
            get {
                return this.wMMSpecifiedField;
            }
            set {
                this.wMMSpecifiedField = value;
            }
        }
    }
}
