/*
 * Domain name settings: the current name and method, plus separate IPv4 and IPv6 domain name
 * details.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class IoDeviceProtocolConfig
    {
        public string DomainName { get; set; }

        public ConfigMethod CurrentDomainNameConfigByMethod { get; set; }

        public Ipv4DomainName Ipv4DomainName { get; set; }

        public Ipv6DomainName Ipv6DomainName { get; set; }
    }
}
