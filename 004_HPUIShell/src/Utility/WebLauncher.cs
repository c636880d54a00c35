/*
 * Opens URLs and probes whether they respond. Both methods report failure as false rather than
 * throwing. LaunchSite hands the URL to the operating system to open. CanConnectToSite attempts a
 * full download of the page.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Net;

using ILog = Caliburn.Micro.ILog;
using LogManager = Caliburn.Micro.LogManager;

namespace HP.UIShell.Utility
{
    [Export(typeof(IWebLauncher))]
    public class WebLauncher : IWebLauncher
    {
        private ILog m_logger;
        private string DisplayName;

        [ImportingConstructor]
        public WebLauncher(ILog logger)
        {
            m_logger = logger;
            DisplayName = ToString();
        }

        public bool LaunchSite(string url)
        {
            m_logger.Info(string.Format("{0} ---> Opening URL {1}", DisplayName, url));

            Process proc = new Process();
            proc.EnableRaisingEvents = false;
            // A URL as the file name is opened by the shell's default handler, usually the
            // browser. This works because the .NET Framework defaults UseShellExecute to true.
            proc.StartInfo.FileName = url;

            try
            {
                proc.Start();
            }
            catch (Exception ex)
            {
                m_logger.Error(ex);
                return false;
            }
            return true;
        }

        public bool CanConnectToSite(string url)
        {
            m_logger.Info(String.Format("{0} ---> Connecting to: {1}", DisplayName, url));

            using (var webClient = new WebClient())
            {
                try
                {
                    // The page body is downloaded only as a probe and then discarded. Any
                    // exception, such as a malformed URL, DNS failure or HTTP error status, is
                    // treated as unreachable.
                    webClient.DownloadString(url);
                }
                catch //site not started, not accessible etc
                {
                    return false;
                }

                return true;
            }

        }

    }  
}
