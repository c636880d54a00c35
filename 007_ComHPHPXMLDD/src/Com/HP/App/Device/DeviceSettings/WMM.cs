/*
 * WMM setting of a Wi-Fi profile; enabled, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum WMM
    {
        enabled,
        disabled,
    }
}
