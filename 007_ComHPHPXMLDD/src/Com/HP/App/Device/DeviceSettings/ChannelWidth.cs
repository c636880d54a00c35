/*
 * Wi-Fi channel widths; ht20, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum ChannelWidth
    {
        ht20,
        ht40,
    }
}
