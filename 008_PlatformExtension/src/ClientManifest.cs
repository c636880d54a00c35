using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace PlatformExtension
{
    /// <summary>
    /// Reads the client manifest: one APPIDBINDING element per client, with the attributes
    /// name, path and quota (in MB).
    /// </summary>
    public static class ClientManifest
    {
        private const string AppIdBinding = "APPIDBINDING";

        /// <summary>
        /// Reads the manifest from the stream; returns the clients by name, and the root element.
        /// </summary>
        public static Dictionary<string, ClientData> PopulateClientDataStructure(Stream stream, out XElement manifest)
        {
            Dictionary<string, ClientData> clients = new Dictionary<string, ClientData>();
            manifest = XElement.Load(stream);

            foreach (XElement binding in manifest.Descendants(AppIdBinding))
            {
                ClientData data = new ClientData();
                data.Name = (string)binding.Attribute("name");
                data.Path = (string)binding.Attribute("path");
                data.Quota = (long?)binding.Attribute("quota") ?? 0;
                clients[data.Name] = data;
            }

            return clients;
        }
    }
}
