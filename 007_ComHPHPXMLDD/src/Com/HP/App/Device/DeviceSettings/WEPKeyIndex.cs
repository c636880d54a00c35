/*
 * Names of four WEP key slots; index1 has value 0, so casting a slot to int gives one less than
 * its name.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum WEPKeyIndex
    {
        index1,
        index2,
        index3,
        index4,
    }
}
