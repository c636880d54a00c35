/*
 * Cipher choices of a WPA profile; AES, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum RsnEncryption
    {
        AES,
        TKIP,
        AESOrTKIP,
    }
}
