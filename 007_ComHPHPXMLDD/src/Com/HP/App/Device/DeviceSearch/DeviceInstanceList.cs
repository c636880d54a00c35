using System.Collections.Generic;
using Microsoft.Win32;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// Reads the installed printers from the keys Windows keeps them in:
    /// HKLM\SYSTEM\CurrentControlSet\Control\Print\Printers\&lt;printer&gt; with the values "Name",
    /// "Printer Driver" and "Port", and the device address in the value "IPAddress" of its sub key
    /// "PrinterDriverData". The printer's name comes from "Name", as Mono reports key names in
    /// lower case.
    /// </summary>
    public class DeviceInstanceList : IDeviceList
    {
        public const string PrintersKey = @"SYSTEM\CurrentControlSet\Control\Print\Printers";

        private ILogger m_logger;
        private IRegistry m_registry;

        public DeviceInstanceList(ILogger logger, IRegistry registry)
        {
            m_logger = logger;
            m_registry = registry;
        }

        public List<DeviceInstance> GetDevices()
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            foreach (string keyName in m_registry.GetSubKeyNames(RegistryHive.LocalMachine, PrintersKey))
            {
                string key = PrintersKey + @"\" + keyName;
                devices.Add(new DeviceInstance(
                    (m_registry.GetValue(RegistryHive.LocalMachine, key, "Name") as string) ?? keyName,
                    m_registry.GetValue(RegistryHive.LocalMachine, key, "Printer Driver") as string,
                    m_registry.GetValue(RegistryHive.LocalMachine, key, "Port") as string,
                    m_registry.GetValue(RegistryHive.LocalMachine, key + @"\PrinterDriverData", "IPAddress") as string));
            }
            m_logger.LogInfo(devices.Count + " printers installed", LogMessageType.Debug);
            return devices;
        }
    }
}
