/*
 * Saves the file at a URL into the temp folder under the URL's last path segment and returns that
 * path for the firmware updater.
 */
using System;
using System.IO;
using System.Net;
using HP.WebServices.Common.Logging;

namespace HP.WebServices.FWUpdater.FirmwareDownload
{
    public interface IFirmwareFileDownloader
    {
        string Download(string url);
    }

    /// <summary>
    /// Downloads a firmware image into the temp folder and returns the file's path.
    /// </summary>
    public class FirmwareFileDownloader : IFirmwareFileDownloader
    {
        private readonly ILogger m_logger;

        public FirmwareFileDownloader(ILogger logger)
        {
            m_logger = logger;
        }

        public string Download(string url)
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(url).LocalPath));
            m_logger.Log("Downloading firmware " + url + " to " + path);
            using (var client = new WebClient())
            {
                // A failed download propagates as an exception to the caller.
                client.DownloadFile(url, path);
            }
            return path;
        }
    }
}
