/*
 * Talks to one LEDM printer over HTTP. Every request goes to a base URI built from the address and
 * the https switch, and carries the device password. The discovery tree is fetched once, on first
 * need, and kept; every other tree is fetched fresh, at the URI the discovery tree names. A
 * DirectPrint change waits on this object until ApplySettings reads the NetAppsDyn tree, edits it
 * and PUTs it back.
 */
using System;
using System.Reflection;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.App.Device
{
    /// <summary>
    /// A printer that speaks LEDM over HTTP at an address ("host" or "host:port"). Its trees are
    /// found through the discovery tree; DirectPrint lives in the NetAppsDyn tree.
    /// </summary>
    public class HPLEDMDevice : IHPDevice
    {
        private const string DiscoveryTreeUri = "/DevMgmt/DiscoveryTree.xml";

        private ILogger m_logger;
        private string m_address;
        /// <summary>
        /// Filled by the first GetDiscoveryTree call and never refreshed while this object lives.
        /// </summary>
        private hpLedmDiscoveryTree m_discoveryTree;
        /// <summary>
        /// Null means no change is pending. The IsDirectPrintEnabled setter fills it, and only a
        /// successful PUT in ApplySettings clears it.
        /// </summary>
        private bool? m_directPrintEnabled;

        public HPLEDMDevice(ILogger logger, string address)
        {
            m_logger = logger;
            m_address = address;
        }

        public bool UseSecureConnection { get; set; }

        public string DevicePassword { get; set; }

        public bool IsDirectPrintEnabled
        {
            get
            {
                // With no pending value, each read fetches the NetAppsDyn tree from the printer
                // again.
                return m_directPrintEnabled ?? GetLedmTreeObject<hpLedmNetAppsDyn>().DirectPrintEnabled;
            }
            set
            {
                m_directPrintEnabled = value;
            }
        }

        public void ApplySettings()
        {
            if (m_directPrintEnabled == null)
            {
                return;
            }
            // The printer's current tree is read first, and only DirectPrintEnabled is changed in
            // it before it is sent back.
            hpLedmNetAppsDyn netApps = GetLedmTreeObject<hpLedmNetAppsDyn>();
            netApps.DirectPrintEnabled = m_directPrintEnabled.Value;
            HttpRequest request = new HttpRequest(GetDiscoveryTree().GetTreeUri<hpLedmNetAppsDyn>(), netApps.ExtractXmlData(), HttpRequest.MethodFilter.METHOD_PUT);
            request.AddHeader("Content-Type", "text/xml");
            request.Password = DevicePassword;
            HttpResponse response = HttpPutRequest(request);
            // Any 2xx code counts as success here, unlike Get, which wants exactly "200". When
            // this throws, the pending value is kept, so a later ApplySettings sends it again.
            if (!response.ResponseCode.StartsWith("2"))
            {
                throw new HttpCommunicationException(response);
            }
            m_logger.LogInfo("DirectPrint set to " + m_directPrintEnabled.Value, LogMessageType.Important);
            m_directPrintEnabled = null;
        }

        /// <summary>
        /// Reads tree T from the printer, in the version the discovery tree names. Throws
        /// DiscoveryTreeException when the printer has no such tree and HttpCommunicationException
        /// when it does not answer 200.
        /// </summary>
        public T GetLedmTreeObject<T>() where T : LowEndDataModel
        {
            hpLedmDiscoveryTree discoveryTree = GetDiscoveryTree();
            // The discovery tree comes from the cache rather than being fetched or constructed a
            // second time.
            if (typeof(T) == typeof(hpLedmDiscoveryTree))
            {
                return (T)(object)discoveryTree;
            }
            string uri = discoveryTree.GetTreeUri<T>();
            if (uri == null)
            {
                throw new DiscoveryTreeException(typeof(T).Name + " is not in the discovery tree");
            }
            try
            {
                // T needs a public constructor taking the response bytes and the discovery tree; a
                // type without one fails here at run time.
                return (T)Activator.CreateInstance(typeof(T), Get(uri), discoveryTree);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the constructor's own exception, such as a parse failure, rather than
                // the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public HttpResponse HttpGetRequest(HttpRequest request)
        {
            return request.Send("GET", BaseUri);
        }

        public HttpResponse HttpPutRequest(HttpRequest request)
        {
            return request.Send("PUT", BaseUri);
        }

        public HttpResponse HttpPostRequest(HttpRequest request)
        {
            return request.Send("POST", BaseUri);
        }

        public HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            return request.Send("DELETE", BaseUri);
        }

        private string BaseUri
        {
            get { return (UseSecureConnection ? "https://" : "http://") + m_address; }
        }

        private hpLedmDiscoveryTree GetDiscoveryTree()
        {
            if (m_discoveryTree == null)
            {
                m_discoveryTree = new hpLedmDiscoveryTree(Get(DiscoveryTreeUri));
            }
            return m_discoveryTree;
        }

        private byte[] Get(string uri)
        {
            HttpRequest request = new HttpRequest(uri);
            request.Password = DevicePassword;
            HttpResponse response = HttpGetRequest(request);
            // Only exactly "200" passes; any other code, even another 2xx, throws with the
            // response attached.
            if (response.ResponseCode != "200")
            {
                throw new HttpCommunicationException(response);
            }
            return response.ResponseData;
        }
    }
}
