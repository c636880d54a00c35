/*
 * Wired and wireless counters, as NetworkConfiguration.GetWifiAdapterNetworkStats returns them.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class NetworkStatistics
    {
        public WiredNetworkStatistics WiredNetworkStatistics { get; set; }

        public WirelessNetworkStatistics WirelessNetworkStatistics { get; set; }
    }
}
