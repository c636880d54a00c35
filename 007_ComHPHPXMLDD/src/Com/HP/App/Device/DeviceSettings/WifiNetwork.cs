/*
 * One entry of NetworkConfiguration.GetWifiNetworks; the SSID is raw bytes rather than text, and
 * EncryptionTypes is a list that starts null, as SignalInfo does.
 */
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class WifiNetwork
    {
        public byte[] SSID { get; set; }

        public string BSSID { get; set; }

        public int Channel { get; set; }

        public CommunicationMode CommunicationMode { get; set; }

        public Compatibility Compatibility { get; set; }

        public List<EncryptionType> EncryptionTypes { get; set; }

        public SignalInfo SignalInfo { get; set; }

        public EnableDisable WpsSupport { get; set; }
    }
}
