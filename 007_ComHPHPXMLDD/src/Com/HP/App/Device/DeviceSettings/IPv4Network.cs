/*
 * An adapter's IPv4 settings, with addresses, mask, gateway and server names held as strings; a
 * new instance has IPv4 enabled and every string and the priority list null.
 */
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class IPv4Network
    {
        public EnableDisable IPv4 { get; set; }

        public string IPAddress { get; set; }

        public string SubnetMask { get; set; }

        public string DefaultGateway { get; set; }

        public List<ConfigMethod> IPv4AutoAssignmentPriority { get; set; }

        public string DNSServerIPAddress { get; set; }

        public string SecondaryDNSServerIPAddress { get; set; }

        public string WINSServerName { get; set; }

        public string SecondaryWINSServerName { get; set; }
    }
}
