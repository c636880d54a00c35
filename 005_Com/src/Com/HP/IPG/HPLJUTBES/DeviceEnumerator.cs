using System;
using System.Diagnostics;
using Com.HP.App.Device;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Finds an installed printer by its driver name and port through the device search of the
    /// common library, and gives its ClientDevice and LEDM service.
    /// </summary>
    public class DeviceEnumerator
    {
        private IDeviceList _deviceList;
        private ILocalDevices _localDevices;

        public DeviceEnumerator()
        {
            ILogger logger = new HPLogger();
            RegistryImpl registry = new RegistryImpl(logger);
            _deviceList = new DeviceInstanceList(logger, registry);
            _localDevices = new LocalDevices(logger, registry, _deviceList);
        }

        public ClientDevice Device { get; private set; }

        public IHPLaserJetService HPLJServiceInstance { get; private set; }

        public string DevicePort { get; private set; }

        public bool IsNetworked { get; private set; }

        public string DeviceIP { get; private set; }

        /// <summary>
        /// Looks for the printer installed with driver prodName on port port (any port when port is
        /// null); true when it is found.
        /// </summary>
        public bool GetDevice(string prodName, string port)
        {
            foreach (DeviceInstance instance in _deviceList.GetDevices())
            {
                if (string.Equals(instance.DriverName, prodName, StringComparison.OrdinalIgnoreCase)
                    && (port == null || string.Equals(instance.PortName, port, StringComparison.OrdinalIgnoreCase)))
                {
                    IHPDevice device = _localDevices.GetDevice(instance.PrinterName);

                    DevicePort = instance.PortName;
                    IsNetworked = instance.Address != null;
                    DeviceIP = instance.Address;
                    HPLJServiceInstance = device == null ? null : new HPLaserJetService((HPLEDMDevice)device);

                    Device = new ClientDevice();
                    Device.DriverName = instance.DriverName;
                    Device.PortName = instance.PortName;
                    Device.IsNetworked = IsNetworked;
                    Device.DevGuid = instance.PrinterName;
                    Device.IsConnected = device != null;
                    return true;
                }
            }

            Trace.WriteLine("DeviceEnumerator: no printer with driver " + prodName + " on port " + port);
            return false;
        }
    }
}
