/*
 * Wireless counters; only a downlink count, a long, is held.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class WirelessNetworkStatistics
    {
        public long DownlinkCount { get; set; }
    }
}
