/*
 * Ethernet link negotiation modes; automatic, value 0, is the default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum LinkNegotiation
    {
        automatic,
        manual,
    }
}
