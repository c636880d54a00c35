namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// A printer installed on this PC: its name, driver, port and, for a network printer, the
    /// address of the device ("host" or "host:port"; null for a local printer).
    /// </summary>
    public class DeviceInstance
    {
        public DeviceInstance(string printerName, string driverName, string portName, string address)
        {
            PrinterName = printerName;
            DriverName = driverName;
            PortName = portName;
            Address = address;
        }

        public string PrinterName { get; private set; }

        public string DriverName { get; private set; }

        public string PortName { get; private set; }

        public string Address { get; private set; }
    }
}
