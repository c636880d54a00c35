using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// The device's network settings as the application sees them: IO configuration, adapters,
    /// statistics, profiles and Wi-Fi networks, and the two changes it can make (the Wi-Fi radio
    /// and the network association).
    /// </summary>
    public abstract class NetworkConfiguration
    {
        public abstract IoConfiguration GetIoConfiguration();

        public abstract List<NetworkAdapter> GetAdapters();

        public abstract bool IsWirelessSupported();

        public abstract NetworkStatistics GetWifiAdapterNetworkStats();

        public abstract List<ProfileStatus> GetEthernetProfiles();

        public abstract Profile GetSpecificEthernetProfile(string id);

        public abstract List<ProfileStatus> GetWifiProfiles();

        public abstract Profile GetSpecificWifiProfile(string id);

        public abstract List<WifiNetwork> GetWifiNetworks();

        public abstract List<WifiNetwork> GetWifiNetworksSSID(string ssid);

        public abstract bool IsEthernetCableConnected();

        public abstract WifiNetwork GetCurrentWiFiNetwork();

        public abstract string GetCurrentWiFiHardwareAddress();

        public abstract bool IsDeviceAssociatedWithANetwork();

        public abstract List<VsaCode> GetVSAErrorCodes();

        public abstract OnOff? SetWifiAdapterRadio { get; set; }

        public abstract WiFiNetworkArchitecture SetWifiNetworkAssociation { get; set; }
    }
}
