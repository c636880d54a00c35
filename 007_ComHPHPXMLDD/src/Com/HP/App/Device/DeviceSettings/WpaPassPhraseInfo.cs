/*
 * WPA version and cipher of a profile key; they default to WPA and AES.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class WpaPassPhraseInfo
    {
        public RsnAuthorization RsnAuthorization { get; set; }

        public RsnEncryption RsnEncryption { get; set; }
    }
}
