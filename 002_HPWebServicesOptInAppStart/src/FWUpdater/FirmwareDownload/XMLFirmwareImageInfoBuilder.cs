using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using HP.WebServices.Common.Logging;

namespace HP.WebServices.FWUpdater.FirmwareDownload
{
    public interface IFirmwareImageInfoBuilder
    {
        Dictionary<string, List<FirmwareImageInfo>> Build(string catalogUrl);
    }

    /// <summary>
    /// Reads the firmware catalogue, an XML file at an address (http or a file path):
    ///   &lt;FirmwareCatalog&gt;&lt;Image Model="..." Version="..." Url="..."/&gt;...&lt;/FirmwareCatalog&gt;
    /// into image infos per model (model names without regard to case). A relative Url is
    /// taken relative to the catalogue's address.
    /// </summary>
    public class XMLFirmwareImageInfoBuilder : IFirmwareImageInfoBuilder
    {
        private readonly ILogger m_logger;

        public XMLFirmwareImageInfoBuilder(ILogger logger)
        {
            m_logger = logger;
        }

        public Dictionary<string, List<FirmwareImageInfo>> Build(string catalogUrl)
        {
            m_logger.Log("Reading firmware catalogue " + catalogUrl);
            var baseUri = new Uri(new Uri(Environment.CurrentDirectory + "/"), catalogUrl);
            return XDocument.Load(baseUri.AbsoluteUri).Root.Elements("Image")
                .Select(e => new FirmwareImageInfo
                {
                    Model = ((string)e.Attribute("Model") ?? string.Empty).Trim(),
                    Version = (string)e.Attribute("Version"),
                    Url = new Uri(baseUri, (string)e.Attribute("Url")).AbsoluteUri,
                })
                .GroupBy(i => i.Model, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);
        }
    }
}
