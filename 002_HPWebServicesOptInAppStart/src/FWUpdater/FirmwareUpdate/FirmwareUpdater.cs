/*
 * Reads the whole image file into memory and PUTs it to the firmware resource named in the
 * configuration. Any answer outside 2xx becomes an HttpCommunicationException.
 */
using System.IO;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.HPHTTPProxy;
using HP.WebServices.Common.Logging;
using HP.WebServices.OptIn.App;

namespace HP.WebServices.FWUpdater.FirmwareUpdate
{
    public interface IFirmwareUpdater
    {
        void Update(IHPDevice device, string imageFile);
    }

    /// <summary>
    /// Sends a firmware image, byte for byte, to the printer's firmware resource (a setting).
    /// </summary>
    public class FirmwareUpdater : IFirmwareUpdater
    {
        private readonly IWSOptInAppConfig m_config;
        private readonly ILogger m_logger;

        public FirmwareUpdater(IWSOptInAppConfig config, ILogger logger)
        {
            m_config = config;
            m_logger = logger;
        }

        public void Update(IHPDevice device, string imageFile)
        {
            m_logger.Log("Sending firmware " + imageFile + " to " + m_config.FirmwareUpdateUri);
            var request = new HttpRequest(m_config.FirmwareUpdateUri, File.ReadAllBytes(imageFile), HttpRequest.MethodFilter.METHOD_PUT);
            // 600000 ms gives the transfer and the printer's answer up to ten minutes.
            request.ConnectionTimeout = 600000;
            HttpResponse response = device.HttpPutRequest(request);
            // Any status code starting with 2, such as 200 or 204, counts as accepted; anything
            // else, e.g. 400, throws with the response attached.
            if (!response.ResponseCode.StartsWith("2"))
            {
                throw new HttpCommunicationException(response);
            }
        }
    }
}
