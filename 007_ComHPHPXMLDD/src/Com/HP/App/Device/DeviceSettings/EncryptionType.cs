/*
 * Wi-Fi encryption types; NONE, value 0, is the default on a new profile.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum EncryptionType
    {
        NONE,
        WEP,
        WPA_PSK,
        WPA2,
        WPA_Enterprise,
        WPA2_Enterprise,
    }
}
