/*
 * Wi-Fi communication modes; infrastructure, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum CommunicationMode
    {
        infrastructure,
        adHoc,
    }
}
