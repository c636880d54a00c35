/*
 * Wi-Fi guard interval settings; normal, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum GuardInterval
    {
        normal,
        reduced,
    }
}
