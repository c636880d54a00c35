using System;
using Microsoft.Win32;

namespace HP.WebServices.Common.WinProxy
{
    public interface IWindowsProxyApi
    {
        bool ProxyEnable { get; }
        string ProxyServer { get; }
    }

    /// <summary>
    /// The PC's proxy settings, as the user's Internet Settings registry key holds them.
    /// </summary>
    public class WindowsProxyApi : IWindowsProxyApi
    {
        private const string InternetSettingsKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";

        public bool ProxyEnable
        {
            get { return Convert.ToInt32(Read("ProxyEnable") ?? 0) != 0; }
        }

        public string ProxyServer
        {
            get { return Read("ProxyServer") as string; }
        }

        private static object Read(string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(InternetSettingsKey))
            {
                return key == null ? null : key.GetValue(name);
            }
        }
    }
}
