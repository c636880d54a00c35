/*
 * All Wi-Fi settings of one adapter profile, as AdapterProfile.WifiProfile holds them. The SSID is
 * raw bytes, several numeric settings (channel, thresholds, IBSS timing, transmit rate) are
 * strings so no range is checked here, and every enum setting starts at its first member.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class WifiProfile
    {
        public byte[] SSID { get; set; }

        public string BSSID { get; set; }

        /// <summary>
        /// Text, unlike WifiNetwork.Channel, which is an int, so the two need converting before
        /// they are compared.
        /// </summary>
        public string Channel { get; set; }

        public CommunicationMode CommunicationMode { get; set; }

        public AuthenticationMode AuthenticationMode { get; set; }

        public EncryptionType EncryptionType { get; set; }

        public KeyInfo KeyInfo { get; set; }

        public bool AmpduAggregation { get; set; }

        public bool AmsduAggregation { get; set; }

        public bool Greenfield { get; set; }

        public ChannelWidth ChannelWidth { get; set; }

        public GuardInterval GuardInterval { get; set; }

        public string FragmentationThreshold { get; set; }

        public string RTSThreshold { get; set; }

        public string IbssAtimWindow { get; set; }

        public string IbssBeaconPeriod { get; set; }

        public string IbssChannel { get; set; }

        public string MaxTransmitRate { get; set; }

        public Locale Locale { get; set; }

        public OnOff PowerSave { get; set; }

        public RadioEnabledFeatures RadioEnabledFeatures { get; set; }

        public TxBufferSize TxBufferSize { get; set; }

        public WMM WMM { get; set; }
    }
}
