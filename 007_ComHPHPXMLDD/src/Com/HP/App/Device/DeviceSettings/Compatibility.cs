/*
 * Values a WifiNetwork's Compatibility takes; the first, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum Compatibility
    {
        b,
        bg,
        bgn,
    }
}
