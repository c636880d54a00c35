/*
 * Groups a profile's Ethernet and Wi-Fi adapter settings; both are null until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class AdapterProfile
    {
        public AdapterProfileEthProfile EthProfile { get; set; }

        public WifiProfile WifiProfile { get; set; }
    }
}
