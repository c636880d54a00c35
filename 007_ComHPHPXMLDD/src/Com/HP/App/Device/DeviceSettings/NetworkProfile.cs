/*
 * The IPv4 and IPv6 settings of a profile, each null until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class NetworkProfile
    {
        public IPv4Network IPv4Network { get; set; }

        public IPv6Network IPv6Network { get; set; }
    }
}
