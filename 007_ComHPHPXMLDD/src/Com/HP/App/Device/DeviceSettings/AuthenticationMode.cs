/*
 * Wi-Fi authentication modes; open, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum AuthenticationMode
    {
        open,
        shared,
        openThenShared,
        WPA_PSK,
    }
}
