/*
 * One adapter from NetworkConfiguration.GetAdapters; IsConnected and NetworkStatus are separate
 * values that nothing here keeps in step, and WifiNetwork is null until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class NetworkAdapter
    {
        public string Name { get; set; }

        public string MacAddress { get; set; }

        public bool IsConnected { get; set; }

        public NetworkStatus NetworkStatus { get; set; }

        public OnOff Power { get; set; }

        public PortConfiguration SpeedDuplexNegotiationMode { get; set; }

        public WifiNetwork WifiNetwork { get; set; }
    }
}
