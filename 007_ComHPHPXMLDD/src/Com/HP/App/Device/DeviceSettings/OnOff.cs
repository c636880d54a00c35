/*
 * On/off switch for power, power save and the Wi-Fi radio; On is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum OnOff
    {
        On,
        Off,
    }
}
