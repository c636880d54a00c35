/*
 * Severity of a VsaCode; info, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum Severity
    {
        info,
        warning,
        error,
    }
}
