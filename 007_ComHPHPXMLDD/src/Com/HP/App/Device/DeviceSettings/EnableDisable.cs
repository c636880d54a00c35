/*
 * Two-state switch used by several settings; enabled, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum EnableDisable
    {
        enabled,
        disabled,
    }
}
