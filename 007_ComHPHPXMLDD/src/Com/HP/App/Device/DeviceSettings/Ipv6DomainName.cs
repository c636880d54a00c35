/*
 * The IPv6 domain name and its DomainNameConfig; both are null on a new instance.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class Ipv6DomainName
    {
        public string DomainName { get; set; }

        public DomainNameConfig DomainNameConfig { get; set; }
    }
}
