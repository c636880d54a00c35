/*
 * Sends a byte array as an HTTP POST with an XML content type and reports the outcome through a
 * caller-supplied HPUTWebResponse. Error replies from the server still yield their status code and
 * body. Only a failure with no reply gives status 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Posts the usage data to the upload server over HTTP.
    /// </summary>
    public class HPUTWebRequest
    {
        /// <summary>
        /// Posts data to uri and fills response; true when the server answered 2xx.
        /// </summary>
        public bool Post(string uri, byte[] data, HPUTWebResponse response)
        {
            HttpWebResponse webResponse = null;
            try
            {
                // Only WebException is caught, so a malformed uri, or one whose request is not an
                // HttpWebRequest, throws out of Post.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                webResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException excep)
            {
                Trace.WriteLine("HPUTWebRequest: " + excep.Message);
                // HttpWebRequest throws on an error status, so the reply is recovered from the
                // exception to report its code and body.
                webResponse = excep.Response as HttpWebResponse;
            }

            if (webResponse == null)
            {
                response.StatusCode = 0;
                return false;
            }

            using (webResponse)
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
            {
                response.StatusCode = (int)webResponse.StatusCode;
                response.ResponseText = reader.ReadToEnd();
            }

            // For example, 200 or 204 returns true, while 404 or 500 returns false.
            return response.StatusCode >= 200 && response.StatusCode < 300;
        }
    }
}
