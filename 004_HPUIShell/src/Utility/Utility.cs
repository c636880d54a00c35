using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Caliburn.Micro;
using Com.HP.App.Device;
using Com.HP.App.Device.DeviceSearch;
using HP.UIShell.Logging;
using HP.UIShell.Localization;
using IRegistry = Com.HP.App.HPTools.Registry.IRegistry;
using RegistryImpl = Com.HP.App.HPTools.Registry.RegistryImpl;
using System.ComponentModel.Composition;
using Contracts;
using HP.UIShell.Resources.Languages;

namespace HP.UIShell.Utility
{
    [Export(typeof(IUtility))]
    internal class Utility : IUtility
    {
        private readonly ILog m_logger;
        private readonly IInstallConfigReader m_installConfigReader;
        private readonly string DisplayName;

        private IHPDevice m_device;
        private ILocalDevices m_localDevices;

        private ShadowDevice m_shadowDevice = new ShadowDevice();

        [ImportingConstructor]
        public Utility(ILog logger, IInstallConfigReader installConfigReader, ILocalDevices localDevices)
        {
            m_logger = logger;
            m_installConfigReader = installConfigReader;
            m_localDevices = localDevices;
            DisplayName = ToString();
        }

        public void GetCommandLineArgs()
        {
            string[] args = Environment.GetCommandLineArgs();
            // The first element is the program path. ParseCmdLine skips it because it lacks a
            // leading dash or slash and an equals sign.
            if (args.Length == 0) return;
            App.m_commandLineArgs = ParseCmdLine(args);
        }

        public string GetInstallConfigInfo()
        {
            const string titleString = "HP Product Configuration Utility";
            try
            {
                // Get install config filename
                m_installConfigReader.SetInstallConfigFilename();
                // Only FileNotFoundException is caught below. DirectoryNotFoundException or
                // malformed XML propagates to the caller.
                var installconfig = XDocument.Load(m_installConfigReader.GetConfigFile());
                // Yields one title per cfgProductInfo element. A missing or empty Title falls back
                // to the default.
                var title = from results in installconfig.Descendants("cfgProductInfo")
                            select results.Element("Title") != null && !results.Element("Title").Value.Equals(string.Empty) ?
                                results.Element("Title").Value :
                                titleString;
                // Falls back to the default when the file has no cfgProductInfo element.
                return title.FirstOrDefault() ?? titleString;

            }
            catch (FileNotFoundException ex)
            {
                m_logger.Info("{0} ---> File not found: {1}, {2}", DisplayName, m_installConfigReader.InstallConfigFileName, ex.Message);
                return titleString;
            }
        }
      
        /// <summary>
        /// Method for parsing commandline arguments passed into the application
        /// Two argument styles supported: -arg=value and /arg=vale. 
        /// Example: UTIL.EXE -install=myinstallconfig.xml /printer=hp274ab2
        /// </summary>
        /// <param name="args">String array of arguments ussually retrieved through Environment.CommandLine was</param>
        /// <returns>StringDictionary with only the arguments as keys with the corresponding values pulled from strings starting with - or /.</returns>
        /// <example>Passing in the test command to this method would output the following list of arguments (arg (value)):{install (myinstallconfig.xml), printer (hp274ab2)}</example>
        public StringDictionary ParseCmdLine(string[] args)
        {
            var arguments = new StringDictionary();
            if (args == null)
            {
                // Null input gives a one-entry dictionary ("0" mapped to "0"), not an empty one.
                arguments.Add("0", "0");
                return arguments;
            }
            foreach (var arg in args.Where(arg => arg.StartsWith("-") || arg.StartsWith("/")).Where(arg => arg.Contains("=")))
            {
                m_logger.Info("{0} ---> Commandline option ---> {1}", DisplayName, arg);
                // The key runs from after the prefix to the first equals sign. For example,
                // "-a=b=c" gives key "a" and value "b=c".
                String key = arg.Substring(1, arg.IndexOf("=") - 1);        //Extract only key
                String value = arg.Substring(arg.IndexOf("=") + 1).Trim();  //Extract value and trim it
                // Add throws on a repeated key, and case does not matter, so "-a=1 /A=2" fails.
                arguments.Add(key, value);
            }
            return arguments;
        }

        public IHPDevice GetDevice(string printerFriendlyName)
        {
            // Stored for ApplySettingsFromShadowDeviceToRealDevice, which writes to whichever
            // device was fetched last.
            m_device = m_localDevices.GetDevice(printerFriendlyName);
            return m_device;
        }

        /// <summary>
        /// The same ShadowDevice is returned on every call, and only IsDirectPrintEnabled is copied
        /// into it.
        /// </summary>
        public ShadowDevice CreateShadowDevice(IHPDevice device)
        {
            m_shadowDevice.IsDirectPrintEnabled = device.IsDirectPrintEnabled;
            return m_shadowDevice;
        }

        public void ApplySettingsFromShadowDeviceToRealDevice(ShadowDevice shadowDevice)
        {
            m_logger.Info("Applying Settings");
            
            // Requires GetDevice to have been called first.
            m_device.IsDirectPrintEnabled = shadowDevice.IsDirectPrintEnabled;

            m_device.ApplySettings();
        }


    }
}
