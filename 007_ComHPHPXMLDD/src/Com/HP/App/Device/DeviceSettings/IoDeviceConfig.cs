/*
 * Host name settings and their configuration method, which defaults to manual.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class IoDeviceConfig
    {
        public ConfigMethod ConfigMethod { get; set; }

        public string DefaultHostname { get; set; }

        public string Hostname { get; set; }
    }
}
