/*
 * A domain name's configuration server and list of config methods; the list starts null.
 */
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class DomainNameConfig
    {
        public string ConfigurationServer { get; set; }

        public List<ConfigMethod> DomainNameConfigList { get; set; }
    }
}
