namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// Finds the device of an installed printer.
    /// </summary>
    public interface ILocalDevices
    {
        /// <summary>
        /// The device of the printer with this name, or null when no such network printer is
        /// installed.
        /// </summary>
        IHPDevice GetDevice(string printerName);
    }
}
