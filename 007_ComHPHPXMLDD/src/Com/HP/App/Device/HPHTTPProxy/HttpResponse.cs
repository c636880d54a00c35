namespace Com.HP.App.Device.HPHTTPProxy
{
    /// <summary>
    /// What the device answered: the status code as text ("200", "401"), its reason phrase and
    /// the body.
    /// </summary>
    public class HttpResponse
    {
        public HttpResponse(string responseCode, string responseCodeMessage, byte[] responseData)
        {
            ResponseCode = responseCode;
            ResponseCodeMessage = responseCodeMessage;
            ResponseData = responseData;
        }

        public string ResponseCode { get; private set; }

        public string ResponseCodeMessage { get; private set; }

        public byte[] ResponseData { get; private set; }
    }
}
