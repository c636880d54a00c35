using Com.HP.App.Device.HPHTTPProxy;

namespace Com.HP.App.Device
{
    /// <summary>
    /// A printer reached over HTTP, with the settings the applications change on it.
    /// </summary>
    public interface IHPDevice
    {
        /// <summary>
        /// True: requests go over https.
        /// </summary>
        bool UseSecureConnection { get; set; }

        HttpResponse HttpGetRequest(HttpRequest request);

        HttpResponse HttpPutRequest(HttpRequest request);

        HttpResponse HttpPostRequest(HttpRequest request);

        HttpResponse HttpDeleteRequest(HttpRequest request);

        /// <summary>
        /// Printing straight from the printer's USB port; a value set here reaches the printer
        /// with ApplySettings.
        /// </summary>
        bool IsDirectPrintEnabled { get; set; }

        /// <summary>
        /// Password for the requests that change the printer's settings.
        /// </summary>
        string DevicePassword { set; }

        /// <summary>
        /// Writes the settings set on this object to the printer; throws
        /// HttpCommunicationException when the printer refuses them (Response.ResponseCode "401"
        /// for a wrong password).
        /// </summary>
        void ApplySettings();
    }
}
