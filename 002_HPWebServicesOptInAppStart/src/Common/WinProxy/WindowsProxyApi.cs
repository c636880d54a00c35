/*
 * Reads the current user's proxy switch and proxy server string from the Internet Settings
 * registry key through the injected IRegistry. Both properties read the registry again on each
 * access.
 */
using System;
using Com.HP.App.HPTools.Registry;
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
        private readonly IRegistry m_registry;

        public WindowsProxyApi(IRegistry registry)
        {
            m_registry = registry;
        }

        public bool ProxyEnable
        {
            // A missing value counts as 0, so an absent ProxyEnable means off; any nonzero number,
            // e.g. 1, means on.
            get { return Convert.ToInt32(m_registry.GetValue(RegistryHive.CurrentUser, InternetSettingsKey, "ProxyEnable") ?? 0) != 0; }
        }

        public string ProxyServer
        {
            // Null when the value is missing or is not a string.
            get { return m_registry.GetValue(RegistryHive.CurrentUser, InternetSettingsKey, "ProxyServer") as string; }
        }
    }
}
