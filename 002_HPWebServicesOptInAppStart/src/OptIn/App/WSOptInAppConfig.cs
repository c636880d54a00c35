using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using HP.WebServices.Common.Tools;

namespace HP.WebServices.OptIn.App
{
    public interface IWSOptInAppConfig
    {
        string PrinterName { get; }
        string FirmwareCatalogUrl { get; }
        string FirmwareUpdateUri { get; }
    }

    /// <summary>
    /// The command line and the settings: the program's .config, where the installer
    /// configuration's value wins for the firmware catalogue.
    /// </summary>
    public class WSOptInAppConfig : IWSOptInAppConfig
    {
        public List<string> CmdLineArgs { get; set; }

        public InstallerConfigLocator InstallerConfigLocator { get; set; }

        /// <summary>
        /// The printer named after /printer on the command line; null when none is named.
        /// </summary>
        public string PrinterName
        {
            get
            {
                int i = CmdLineArgs.FindIndex(a => a.Equals("/printer", StringComparison.OrdinalIgnoreCase));
                return i >= 0 && i + 1 < CmdLineArgs.Count ? CmdLineArgs[i + 1] : null;
            }
        }

        public string FirmwareCatalogUrl
        {
            get
            {
                var path = InstallerConfigLocator.Locate();
                var element = path == null ? null : XDocument.Load(path).Descendants("FirmwareCatalogUrl").FirstOrDefault();
                return element != null ? element.Value.Trim() : ConfigurationManager.AppSettings["FirmwareCatalogUrl"];
            }
        }

        /// <summary>
        /// The printer's resource that takes a firmware image.
        /// </summary>
        public string FirmwareUpdateUri
        {
            get { return ConfigurationManager.AppSettings["FirmwareUpdateUri"]; }
        }
    }
}
