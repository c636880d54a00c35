using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Com.HP.App.Device.HPHTTPProxy
{
    /// <summary>
    /// One HTTP request to a device, sent over HttpWebRequest. The URI may be a path on the
    /// device ("/DevMgmt/DiscoveryTree.xml") or a full URL.
    /// </summary>
    public class HttpRequest
    {
        public enum MethodFilter
        {
            METHOD_GET,
            METHOD_PUT,
            METHOD_POST,
            METHOD_DELETE
        }

        /// <summary>
        /// User name sent with Password in the basic authorization header.
        /// </summary>
        internal const string UserName = "admin";

        private Dictionary<string, string> m_headers = new Dictionary<string, string>();

        private byte[] m_bodyData;

        public HttpRequest(string uri)
            : this(uri, (string)null, MethodFilter.METHOD_GET)
        {
        }

        public HttpRequest(string uri, string body, MethodFilter method)
        {
            Uri = uri;
            Body = body;
            Method = method;
            ConnectionTimeout = -1;
        }

        /// <summary>
        /// A request whose body is sent as the bytes given (a firmware image, say).
        /// </summary>
        public HttpRequest(string uri, byte[] body, MethodFilter method)
            : this(uri, (string)null, method)
        {
            m_bodyData = body;
        }

        public string Uri { get; private set; }

        public string Body { get; private set; }

        public MethodFilter Method { get; private set; }

        /// <summary>
        /// Device password; when set it goes out as HTTP basic authorization.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Timeout in milliseconds; -1 (or any value below 1) keeps the default.
        /// </summary>
        public int ConnectionTimeout { get; set; }

        public void AddHeader(string name, string value)
        {
            m_headers[name] = value;
        }

        /// <summary>
        /// Sends the request with the given verb to the device at baseUri ("http://host:port")
        /// and returns its answer, error statuses included.
        /// </summary>
        internal HttpResponse Send(string verb, string baseUri)
        {
            string url = Uri.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? Uri : baseUri + (Uri.StartsWith("/") ? "" : "/") + Uri;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = verb;
            if (ConnectionTimeout > 0)
            {
                request.Timeout = ConnectionTimeout;
            }
            foreach (KeyValuePair<string, string> header in m_headers)
            {
                if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                {
                    request.ContentType = header.Value;
                }
                else
                {
                    request.Headers[header.Key] = header.Value;
                }
            }
            if (Password != null)
            {
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
            }
            byte[] data = m_bodyData ?? (Body == null ? null : Encoding.UTF8.GetBytes(Body));
            if (data != null)
            {
                request.ContentLength = data.Length;
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
            }

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return ToHttpResponse(response);
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    throw;
                }
                using (response)
                {
                    return ToHttpResponse(response);
                }
            }
        }

        private static HttpResponse ToHttpResponse(HttpWebResponse response)
        {
            using (MemoryStream body = new MemoryStream())
            {
                using (Stream s = response.GetResponseStream())
                {
                    s.CopyTo(body);
                }
                return new HttpResponse(((int)response.StatusCode).ToString(), response.StatusDescription, body.ToArray());
            }
        }
    }
}
