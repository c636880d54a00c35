/*
 * An adapter's IPv6 settings; addresses are strings and the prefix length is a plain int, so an
 * unset length reads 0, the same as a zero length.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class IPv6Network
    {
        public EnableDisable IPv6 { get; set; }

        public string IPAddress { get; set; }

        public int IPAddressPrefixLength { get; set; }

        public string PreferredIPAddress { get; set; }

        public string DNSServerIPAddress { get; set; }

        public string SecondaryDNSServerIPAddress { get; set; }
    }
}
