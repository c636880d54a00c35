using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// The printers installed on this PC.
    /// </summary>
    public interface IDeviceList
    {
        List<DeviceInstance> GetDevices();
    }
}
