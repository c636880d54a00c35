/*
 * Region values of a Wi-Fi profile; worldwide, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum Locale
    {
        worldwide,
        northAmerica,
        europe,
        japan,
    }
}
