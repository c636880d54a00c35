using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.Device;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// helper class to help navigate manifest trees for ledm clients
    /// </summary>
    public class LedmManifestHelper : LedmHelper
    {
        /// <summary>
        /// Only the diagnostic constructor sets this, so the HTTP request methods need an instance
        /// built that way; the manifest constructor leaves it null.
        /// </summary>
        private IHPDevice m_hpDevice;       //print service object, could be null depending on ctor
        /// <summary>
        /// Only the protected constructor sets this; the manifest lookup methods depend on it and
        /// the diagnostic constructor leaves it null.
        /// </summary>
        private Manifest m_manifest;        //manifest object
        private string m_classNamespacePrefix, m_classAssembly;

        /// <summary>
        /// class to represent resource attributes and other manifest details
        /// </summary>
        public class ManifestDetails
        {
            /// <summary>
            /// Captures a resource's URI, methods, XML namespace and the generated class matching
            /// its root element, all taken from one manifest node.
            /// </summary>
            public ManifestDetails(string uri, ResourceNode resourceNode, string classNamespacePrefix, string classAssembly)
            {
                Uri = uri;

                // With a null node only Uri is set, and Methods, Namespace and RootElementType
                // stay null.
                if (resourceNode != null)
                {
                    Methods = resourceNode.Methods;

                    if (resourceNode.XmlElement != null)
                    {
                        Namespace = ((System.Xml.XmlElement)resourceNode.XmlElement.Item).NamespaceURI;
                        string resourceLocalName = ((System.Xml.XmlElement)resourceNode.XmlElement.Item).LocalName;
                        // The generated type's name is the prefix joined to the element's local
                        // name, so the prefix must end with its own separator. GetType returns
                        // null when the assembly holds no such class.
                        RootElementType = Assembly.Load(classAssembly).GetType(classNamespacePrefix + resourceLocalName);
                    }
                }
            }

            public string Uri { get; private set; }
            
            public Method[] Methods { get; private set; }

            public string Namespace { get; private set; }

            public Type RootElementType { get; private set; }
        }   

        /// <summary>
        /// constructor for diagnostic usage
        /// </summary>
        /// <param name="hpDevice">printserver object</param>
        public LedmManifestHelper(IHPDevice hpDevice)
        {
            m_hpDevice = hpDevice;
        }

        /// <summary>
        /// constructor for non-diagnostic usage
        /// </summary>
        /// <param name="manifest">manifest file from the printer</param>
        /// <param name="classNamespacePrefix">namespace for the generated ledm classes</param>
        protected LedmManifestHelper(Manifest manifest, string classNamespacePrefix, string classAssembly)
        {
            m_manifest = manifest;
            m_classNamespacePrefix = classNamespacePrefix;
            m_classAssembly = classAssembly;
        }

        /// <summary>
        /// gets interface namespaces from the manifest
        /// </summary>
        /// <returns>array of strings representing the interface namespaces</returns>
        protected string[] GetManifestInterfaceNamespaces()
        {
            return m_manifest.InterfaceNamespaces;
        }

        /// <summary>
        /// gets the root URI from the manifest
        /// REMARKS: the base's ResourceURI string cannot be null or empty in order to retrieve the root URI
        /// if it is null or empty, an InvalidOperationException will be thrown
        /// </summary>
        /// <returns>string representing the root URI</returns>
        protected string GetRootUri()
        {
            // A root URI exists only when the manifest's top link is marked as a URI base; any
            // other base yields null, which the lookups then use as an empty prefix when joining
            // strings.
            if (m_manifest.ResourceMap.ResourceLink != null 
                && m_manifest.ResourceMap.ResourceLink.BaseSpecified 
                && m_manifest.ResourceMap.ResourceLink.Base == Base.Uri)
            {
                if (m_manifest.ResourceMap.ResourceLink.ResourceURI == null
                    || m_manifest.ResourceMap.ResourceLink.ResourceURI.Equals(string.Empty))
                {
                    throw new InvalidOperationException("base ResourceURI cannot be null or empty for root URI");
                }

                return m_manifest.ResourceMap.ResourceLink.ResourceURI;
            }

            return null;
        }

        /// <summary>
        /// gets the specified resource details from the manifest
        /// </summary>
        /// <param name="resourceTypes">type of resource to to find in the manifest</param>
        /// <returns>represents the sought out URI from the resource node and other details</returns>
        protected ManifestDetails GetManifestDetails(string[] resourceTypes)
        {
            // An empty extension makes every level build its URI from the node's own link.
            return GetManifestDetails(resourceTypes, string.Empty);
        }

        /// <summary>
        /// gets the specified resource details from the manifest
        /// </summary>
        /// <param name="resourceTypes">type of resource to to find in the manifest</param>
        /// <param name="uriExtension">val to help build the sought out URI</param>
        /// <returns>represents the sought out URI from the resource node and other details</returns>
        protected ManifestDetails GetManifestDetails(string[] resourceTypes, string uriExtension)
        {
            if (m_manifest == null)
            {
                throw new InvalidOperationException("m_manifest cannot be null");
            }

            // Both conditions must hold to throw, so a null node array fails on the Length read
            // with a NullReferenceException rather than this message.
            if (m_manifest.ResourceMap.ResourceNode == null
                && m_manifest.ResourceMap.ResourceNode.Length < 1)
            {
                throw new InvalidOperationException("there must be at least one ResourceNode");
            }

            if (resourceTypes == null
                || resourceTypes.Length < 1)
            {
                throw new InvalidOperationException("resourceTypes array cannot be empty or null");
            }

            // Each resource type in the array is one level of a path: the URI found at one level
            // becomes the base for the next, starting from the root URI.
            ManifestDetails det = null;
            ResourceMap root = m_manifest.ResourceMap;
            string ext = string.Empty;

            for (int i = 0; i < resourceTypes.Length; i++)
            {
                // This test is always true inside the loop.
                if (i < resourceTypes.Length)
                {
                    // The caller's extension applies only to the last level, so intermediate URIs
                    // always come from the manifest links.
                    if (i == resourceTypes.Length - 1)
                    {
                        ext = uriExtension;
                    }

                    if (det == null)
                    {
                        det = GetManifestDetails(ref root, resourceTypes[i], GetRootUri(), ext);
                    }
                    else
                    {
                        // The search always starts from the top resource map, so later types are
                        // matched anywhere in the manifest, not only beneath the previous match. A
                        // null det after a miss restarts the chain from the root URI.
                        det = GetManifestDetails(ref root, resourceTypes[i], det.Uri, ext);
                    }
                }
            }

            return det;
        }

        /// <summary>
        /// recursive helper method to find the specified resource details from the manifest
        /// </summary>
        /// <param name="resourceMap">the parent object that's of type resource map</param>
        /// <param name="resourceType">type of resource to find in the manifest</param>
        /// <param name="baseUri">the base URI to used to complete a resource node URI</param>
        /// <returns>represents the sought out URI from the resource node and other details</returns>
        private ManifestDetails GetManifestDetails(ref ResourceMap resourceMap, string resourceType, string baseUri, string uriExtension)
        {
            // Depth-first search that returns the first node whose type text matches exactly.
            // Nodes that match are not searched below, and the method returns null when nothing
            // matches.
            if (resourceMap.ResourceNode != null)
            {
                foreach (ResourceNode node in resourceMap.ResourceNode)
                {
                    // Read before the type test, so every visited node must have a ResourceLink
                    // even when it does not match.
                    string uri = node.ResourceLink.ResourceURI;
                    if (node.ResourceType != null
                        && node.ResourceType.InnerText.Equals(resourceType))
                    {
                        // A non-empty extension replaces the node's own link instead of being
                        // appended to it. For example, base "/a" with extension "/x" gives "/a/x",
                        // and with no extension and link "/b" gives "/a/b".
                        if (!string.IsNullOrEmpty(uriExtension))
                        {
                            return new ManifestDetails(baseUri + uriExtension, node, m_classNamespacePrefix, m_classAssembly);
                        }
                        else
                        {
                            return new ManifestDetails(baseUri + uri + uriExtension, node, m_classNamespacePrefix, m_classAssembly);
                        }    
                    }
                    else
                    {
                        ResourceMap nextMap = node.ResourceMap;
                        if (nextMap != null)
                        {
                            ManifestDetails det = GetManifestDetails(ref nextMap, resourceType, baseUri, uriExtension);//recursive
                            if (det != null)
                            {
                                return det;
                            }
                        }               
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// executes an Http Get command for the specified URI
        /// the resulting data is deserialized and passed back as the specified object
        /// </summary>
        /// <typeparam name="T">the type the os object to return</typeparam>
        /// <param name="uri">the URI to perform the Get Http command on</param>
        /// <returns>an object initialized with the data captured from the printer</returns>
        public T LedmManifestGetRequest<T>(string uri)
        {
            return LedmManifestGetRequest<T>(uri, null);
        }

        /// <summary>
        /// executes an Http Get command for the specified URI
        /// the resulting data is deserialized and passed back as the specified object
        /// </summary>
        /// <typeparam name="T">the type the os object to return</typeparam>
        /// <param name="uri">the URI to perform the Get Http command on</param>
        /// <param name="password">device password for the device being communicated with</param>
        /// <returns>an object initialized with the data captured from the printer</returns>
        public T LedmManifestGetRequest<T>(string uri, string password)
        {
            // -1 passes through as the connection timeout, which these overloads treat as no
            // timeout check.
            return LedmManifestGetRequest<T>(uri, password, -1);
        }

        /// <summary>
        /// executes an Http Get command for the specified URI
        /// the resulting data is deserialized and passed back as the specified object
        /// </summary>
        /// <typeparam name="T">the type the os object to return</typeparam>
        /// <param name="uri">the URI to perform the Get Http command on</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        /// <returns>an object initialized with the data captured from the printer</returns>
        public T LedmManifestGetRequest<T>(string uri, int timeOut)
        {
            return LedmManifestGetRequest<T>(uri, null, timeOut);
        }

        /// <summary>
        /// executes an Http Get command for the specified URI
        /// the resulting data is deserialized and passed back as the specified object
        /// </summary>
        /// <typeparam name="T">the type the os object to return</typeparam>
        /// <param name="uri">the URI to perform the Get Http command on</param>
        /// <param name="password">device password for the device being communicated with</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        /// <returns>an object initialized with the data captured from the printer</returns>
        public T LedmManifestGetRequest<T>(string uri, string password, int timeOut)
        {
            HttpRequest r = new HttpRequest(uri);
            r.Password = password;
            r.ConnectionTimeout = timeOut;

            HttpResponse response = m_hpDevice.HttpGetRequest(r);//perform the http get on the specified uri

            //test status code
            if (response.ResponseCode.Equals("200"))
            {
                //returns null if unsuccessful
                return DeserializeXmlIntoObject<T>(response.ResponseData);
            }
            else
            {
                throw new HttpCommunicationException(response);
            }
        }

        /// <summary>
        /// executes http put
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        
        public void LedmManifestPutRequest<T>(string uri, T treeObj)
        {
            LedmManifestPutRequest<T>(uri, treeObj, null);
        }

        /// <summary>
        /// executes http put
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        /// <param name="password">device password for the device being communicated with</param>
        
        public void LedmManifestPutRequest<T>(string uri, T treeObj, string password)
        {
            LedmManifestPutRequest<T>(uri, treeObj, password, -1);
        }

        /// <summary>
        /// executes http put
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        
        public void LedmManifestPutRequest<T>(string uri, T treeObj, int timeOut)
        {
            LedmManifestPutRequest<T>(uri, treeObj, null, timeOut);
        }

        /// <summary>
        /// executes http put
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        /// <param name="password">device password for the device being communicated with</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        
        public void LedmManifestPutRequest<T>(string uri, T treeObj, string password, int timeOut)
        {
            string body = SerializeObjectIntoXml<T>(treeObj);

            // The body is the XML text of treeObj, and the request is sent with the device
            // password when one is given.
            HttpRequest r = new HttpRequest(uri, body, HttpRequest.MethodFilter.METHOD_PUT);
            r.AddHeader("CONTENT-TYPE", "text/xml");
            r.Password = password;
            r.ConnectionTimeout = timeOut;

            HttpResponse response = m_hpDevice.HttpPutRequest(r);//perform the http put on the specified uri

            //test status code
            if (!Is200BasedResponse(response.ResponseCode))
            {
                throw new HttpCommunicationException(response);
            }
        }

        /// <summary>
        /// executes http post
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        public void LedmManifestPostRequest<T>(string uri, T treeObj)
        {
            LedmManifestPostRequest<T>(uri, treeObj, -1);
        }

        /// <summary>
        /// executes http post
        /// </summary>
        /// <param name="treeObj">object to send data in</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        public void LedmManifestPostRequest<T>(string uri, T treeObj, int timeOut)
        {
            // Unlike PUT, POST sets no password, so protected resources rely on the device
            // allowing the call.
            string body = SerializeObjectIntoXml<T>(treeObj);

            HttpRequest r = new HttpRequest(uri, body, HttpRequest.MethodFilter.METHOD_POST);
            r.AddHeader("CONTENT-TYPE", "text/xml");
            r.ConnectionTimeout = timeOut;

            HttpResponse response = m_hpDevice.HttpPostRequest(r);//perform the http post on the specified uri

            //test status code
            if (!Is200BasedResponse(response.ResponseCode))
            {
                throw new HttpCommunicationException(response);
            }
        }

        /// <summary>
        /// executes http delete
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        public void LedmManifestDeleteRequest<T>(string uri, T treeObj)
        {
            LedmManifestDeleteRequest<T>(uri, treeObj, -1);
        }

        /// <summary>
        /// executes http delete
        /// </summary>
        /// <param name="uri">uri for request</param>
        /// <param name="treeObj">object to send data in</param>
        /// <param name="timeOut">timeout, in milliseconds (-1 means disable check)</param>
        public void LedmManifestDeleteRequest<T>(string uri, T treeObj, int timeOut)
        {
            // The object is serialized into the body even for DELETE, and no content type header
            // is set.
            string body = SerializeObjectIntoXml<T>(treeObj);

            HttpRequest r = new HttpRequest(uri, body, HttpRequest.MethodFilter.METHOD_DELETE);
            r.ConnectionTimeout = timeOut;

            HttpResponse response = m_hpDevice.HttpDeleteRequest(r);//perform the http delete on the specified uri

            //test status code
            if (!Is200BasedResponse(response.ResponseCode))
            {
                throw new HttpCommunicationException(response);
            }
        }

        /// <summary>
        /// deserializes the data into its corresponding object
        /// </summary>
        /// <typeparam name="T">type of ledm data object to return</typeparam>
        /// <param name="treeData">xml data stream from HttpResponse.mData</param>
        /// <returns>ledm data object of type T</returns>
        protected T DeserializeXmlIntoObject<T>(byte[] treeData)
        {
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            using (Stream s = new MemoryStream(treeData))
            {
                // Building an XmlSerializer per call for typeof(T) reuses the framework's cached
                // generated assembly for this constructor.
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                
                return (T)serializer.Deserialize(s);
            }
        }

        /// <summary>
        /// serializes the ledm object into the proper xml format in a string
        /// </summary>
        /// <typeparam name="T">type of ledm data object to return</typeparam>
        /// <param name="ledmObj">ledm data object of type T</param>
        /// <returns>string that represents the xml data</returns>
        protected string SerializeObjectIntoXml<T>(T ledmObj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(ms, ledmObj);
                // The stream must be rewound after Serialize, or the read would start at the end
                // and return nothing.
                ms.Position = 0;

                int length = (int)ms.Length;
                byte[] buffer = new byte[length];
                int readLength = ms.Read(buffer, 0, length);

                // MemoryStream normally fills the buffer in one read, and the loop covers short
                // reads.
                while (readLength < length)
                {
                    readLength += ms.Read(buffer, readLength, length - readLength);
                }

                // XmlSerializer writes UTF-8 with a byte order mark, so the returned string begins
                // with U+FEFF.
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// indicates if the responseCode is in the 200-206 range
        /// </summary>
        /// <param name="responseCode"></param>
        /// <returns>true if 200-206, false otherwise</returns>
        private bool Is200BasedResponse(string responseCode)
        {
            bool okResponse = false;

            // A null code returns false, so the caller throws HttpCommunicationException.
            if (responseCode != null)
            {
                //test status code
                switch (responseCode)
                {
                    case "200":
                    case "201":
                    case "202":
                    case "203":
                    case "204":
                    case "205":
                    case "206":
                        okResponse = true;
                        break;
                }
            }

            return okResponse;
        }
    }
}
