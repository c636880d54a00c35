/*
 * WPA versions used for authorization; WPA, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum RsnAuthorization
    {
        WPA,
        WPA2,
    }
}
