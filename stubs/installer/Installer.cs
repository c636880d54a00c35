// Stand-in for the printer installer (stubs/installer): writes (or removes) an installed network
// printer's entries where Windows keeps them and 007's DeviceInstanceList reads them:
//   HKLM\SYSTEM\CurrentControlSet\Control\Print\Printers\<name>   Name, Printer Driver, Port
//   ...\Printers\<name>\PrinterDriverData                          IPAddress ("127.0.0.1:PORT")
// Under Mono the registry is emulated in files (HKLM under /etc/mono/registry).
using Microsoft.Win32;

namespace PrinterInstaller
{
    public static class Installer
    {
        public const string PrintersKey = @"SYSTEM\CurrentControlSet\Control\Print\Printers";

        public static void Install(string name, string driver, string port, string address)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(PrintersKey + @"\" + name))
            {
                key.SetValue("Name", name);
                key.SetValue("Printer Driver", driver);
                key.SetValue("Port", port);
                using (RegistryKey data = key.CreateSubKey("PrinterDriverData"))
                {
                    data.SetValue("IPAddress", address);
                }
            }
        }

        public static void Remove(string name)
        {
            Registry.LocalMachine.DeleteSubKeyTree(PrintersKey + @"\" + name, false);
        }
    }
}
