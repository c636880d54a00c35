using System;
using System.Linq;

namespace HP.WebServices.Common.WinProxy
{
    /// <summary>
    /// The proxy a printer should use: its host and port, and whether it is on.
    /// </summary>
    public class ProxySettings
    {
        public bool Enabled { get; set; }
        public string Server { get; set; }
        public ushort Port { get; set; }
    }

    public interface IWindowsProxySettingsProvider
    {
        ProxySettings GetProxySettings();
    }

    /// <summary>
    /// Turns the PC's proxy settings into the printer's. ProxyServer holds either one
    /// "host:port" for every protocol or "http=host:port;https=host:port;..." per protocol;
    /// the printer takes the http proxy. A missing port is 80.
    /// </summary>
    public class WindowsProxySettingsProvider : IWindowsProxySettingsProvider
    {
        private readonly IWindowsProxyApi m_proxyApi;

        public WindowsProxySettingsProvider(IWindowsProxyApi proxyApi)
        {
            m_proxyApi = proxyApi;
        }

        public ProxySettings GetProxySettings()
        {
            var entries = (m_proxyApi.ProxyServer ?? string.Empty).Split(';').Select(e => e.Trim()).Where(e => e.Length > 0).ToList();
            var entry = entries.FirstOrDefault(e => e.StartsWith("http=", StringComparison.OrdinalIgnoreCase));
            entry = entry == null ? entries.FirstOrDefault(e => !e.Contains("=")) : entry.Substring(5);
            if (entry == null)
            {
                return new ProxySettings();
            }

            int scheme = entry.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0)
            {
                entry = entry.Substring(scheme + 3);
            }
            entry = entry.TrimEnd('/');

            ushort port = 80;
            int colon = entry.LastIndexOf(':');
            if (colon > entry.LastIndexOf(']') && ushort.TryParse(entry.Substring(colon + 1), out port))
            {
                entry = entry.Substring(0, colon);
            }
            else
            {
                port = 80;
            }
            return new ProxySettings { Enabled = m_proxyApi.ProxyEnable, Server = entry, Port = port };
        }
    }
}
