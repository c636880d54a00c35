/*
 * Configuration methods used by address, host name and domain name settings; manual is the
 * default.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum ConfigMethod
    {
        manual,
        BOOTP,
        DHCPv4,
        DHCPv6,
        autoIP,
        statelessAutoconfiguration,
    }
}
