/*
 * Transmit buffer sizes of a Wi-Fi profile; small, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum TxBufferSize
    {
        small,
        medium,
        large,
    }
}
