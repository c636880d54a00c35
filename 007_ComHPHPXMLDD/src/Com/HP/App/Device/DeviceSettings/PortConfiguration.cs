/*
 * Ethernet speed and duplex modes; automatic, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum PortConfiguration
    {
        automatic,
        tenHalf,
        tenFull,
        hundredHalf,
        hundredFull,
        thousandFull,
    }
}
