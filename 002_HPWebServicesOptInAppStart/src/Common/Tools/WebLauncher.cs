using System;
using System.Diagnostics;
using HP.WebServices.Common.Logging;

namespace HP.WebServices.Common.Tools
{
    public interface IWebLauncher
    {
        bool LaunchSite(string url);
    }

    /// <summary>
    /// Opens a web page in the user's browser.
    /// </summary>
    public class WebLauncher : IWebLauncher
    {
        private readonly ILogger m_logger;

        public WebLauncher(ILogger logger)
        {
            m_logger = logger;
        }

        /// <summary>
        /// False when the page could not be handed to the browser.
        /// </summary>
        public bool LaunchSite(string url)
        {
            m_logger.Log("Opening URL " + url);
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                m_logger.Log("Opening URL failed: " + ex.Message);
                return false;
            }
            return true;
        }
    }
}
