/*
 * WEP key lengths in bits; WEP40, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum WEPBitDepth
    {
        WEP40,
        WEP104,
    }
}
