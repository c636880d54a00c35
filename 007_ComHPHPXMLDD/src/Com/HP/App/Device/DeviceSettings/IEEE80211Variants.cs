/*
 * 802.11 variants held in a profile's radio feature lists; dot11a is value 0.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum IEEE80211Variants
    {
        dot11a,
        dot11b,
        dot11g,
        dot11n,
    }
}
