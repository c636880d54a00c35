/*
 * Key settings of a Wi-Fi profile: WEP keys and WPA details, both null until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class KeyInfo
    {
        public WepKeys WepKeys { get; set; }

        public WpaPassPhraseInfo WpaPassPhraseInfo { get; set; }
    }
}
