/*
 * The device and protocol parts of the IO configuration, as
 * NetworkConfiguration.GetIoConfiguration returns them.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class IoConfiguration
    {
        public IoDeviceConfig IoDeviceConfig { get; set; }

        public IoDeviceProtocolConfig IoDeviceProtocolConfig { get; set; }
    }
}
