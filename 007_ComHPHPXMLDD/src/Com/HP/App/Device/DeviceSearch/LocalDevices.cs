/*
 * Looks up an installed printer by name through the device list and, when it has an address,
 * returns a new HPLEDMDevice for that address; each call reads the list afresh.
 */
using System;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// Finds an installed printer by name (ignoring case) and gives its HPLEDMDevice.
    /// </summary>
    public class LocalDevices : ILocalDevices
    {
        private ILogger m_logger;
        private IRegistry m_registry;
        private IDeviceList m_deviceList;

        public LocalDevices(ILogger logger, IRegistry registry, IDeviceList deviceList)
        {
            m_logger = logger;
            m_registry = registry;
            m_deviceList = deviceList;
        }

        public IHPDevice GetDevice(string printerName)
        {
            // The list is read again on every call, so printers installed since the last lookup
            // are found.
            foreach (DeviceInstance device in m_deviceList.GetDevices())
            {
                // A printer whose name matches but has no address (a local printer) is skipped, so
                // the search goes on and may end in null.
                if (string.Equals(device.PrinterName, printerName, StringComparison.OrdinalIgnoreCase) && device.Address != null)
                {
                    m_logger.LogInfo("Printer " + printerName + " found at " + device.Address, LogMessageType.Normal);
                    return new HPLEDMDevice(m_logger, device.Address);
                }
            }
            m_logger.LogError("No network printer named " + printerName, LogMessageType.Important);
            return null;
        }
    }
}
