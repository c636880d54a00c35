using System;
using Com.HP.App.Device.HPHTTPProxy;

namespace Com.HP.App.Device.Communication
{
    /// <summary>
    /// The device answered with a status that the caller cannot go on with; Response holds it.
    /// </summary>
    public class HttpCommunicationException : Exception
    {
        public HttpCommunicationException(HttpResponse response)
            : base("HTTP " + response.ResponseCode + " " + response.ResponseCodeMessage)
        {
            Response = response;
        }

        public HttpResponse Response { get; private set; }
    }
}
