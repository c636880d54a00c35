/*
 * Starts the opt-in configuration utility. It runs a mutex check, opens a log file in the temp
 * folder and records the system environment. It then fills a dependency container with instances
 * and type mappings. Only after all registrations does it resolve the user interface and run it.
 * The value that interface returns is logged and becomes Start's result.
 */
using System;
using System.Collections.Generic;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;
using HP.WebServices.Common;
using HP.WebServices.Common.Logging;
using HP.WebServices.Common.Tools;
using HP.WebServices.Common.WinProxy;
using HP.WebServices.FWUpdater.FirmwareDownload;
using HP.WebServices.FWUpdater.FirmwareUpdate;
using HP.WebServices.OptIn.App;
using HP.WebServices.OptIn.GUI;

namespace HP.WebServices.OptIn.AppStart
{
    internal class AppStartupImpl
    {      
        public int Start(List<string> args)
        {
            var appmutex = new AppMutex();
            appmutex.TestAndExit();                      

            var fileTempLog = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hpbcsiWSOptInConfig.log");

            var logger = new FileLogger(fileTempLog, false);
            // A second logger over the same helper, so code that expects the other ILogger
            // interface writes into the same file.
            var appUiLogger = new LoggerAdaptor(logger.FileLoggerHelper);

            var excptHandler = new UnhandledExceptionHandler(logger);
            
            logger.Log("======== WS Opt-In Configuration Utility Start ========");
            SystemEnvironment.SystemEnvironmentData().ForEach(logger.Log);

            var installerConfig = new InstallerConfigLocator();
            // Command-line arguments reach the rest of the app only through this config object,
            // registered below as IWSOptInAppConfig.
            var appConfig = new WSOptInAppConfig { CmdLineArgs = args, InstallerConfigLocator = installerConfig };
            
            IWSOptInAppConfig appConfigInterface = appConfig;

            var diContainer = new DIContainer();

            diContainer.RegisterInstance(typeof(IWSOptInAppConfig), appConfigInterface);
            diContainer.RegisterInstance(typeof(HP.WebServices.Common.Logging.ILogger), logger);
            diContainer.RegisterInstance(typeof(Com.HP.App.HPTools.LogTools.ILogger), appUiLogger);      
            // Registering the container as an instance lets resolved types take it as a dependency
            // and resolve further services later.
            diContainer.RegisterInstance(typeof(DIContainer), diContainer);
                        
            // isSingleton true asks for one shared instance; the device list and firmware helpers
            // use false.
            diContainer.RegisterType(typeof(IWSOptInApp), typeof(WSOptInApp), isSingleton: true);
            diContainer.RegisterType(typeof(ILocalDevices), typeof(LocalDevices), isSingleton: true);
            diContainer.RegisterType(typeof(IDeviceList), typeof(DeviceInstanceList), isSingleton: false);

            diContainer.RegisterType(typeof(IWebLauncher), typeof(WebLauncher), isSingleton: false);

            diContainer.RegisterType(typeof(IFirmwareFileDownloader), typeof(FirmwareFileDownloader), isSingleton: false);
            diContainer.RegisterType(typeof(IFirmwareUpdater), typeof(FirmwareUpdater), isSingleton: false);
            diContainer.RegisterType(typeof(IFirmwareImageInfoBuilder), typeof(XMLFirmwareImageInfoBuilder), isSingleton: false);

            diContainer.RegisterType(typeof(IUserInterface), typeof(GraphicalUserInterface), isSingleton: true);
                   
            diContainer.RegisterType(typeof(IRegistry), typeof(RegistryImpl), isSingleton: true);

            diContainer.RegisterType(typeof(IWindowsProxyApi), typeof(WindowsProxyApi), isSingleton: true);
            diContainer.RegisterType(typeof(IWindowsProxySettingsProvider), typeof(WindowsProxySettingsProvider), isSingleton: true);

            // This must follow every registration, since building the interface can pull in the
            // types registered above.
            IUserInterface ui = diContainer.Resolve<IUserInterface>();

            // Control stays in the interface until it returns; this value becomes the process exit
            // code through Main.
            int retval = ui.Start();

            logger.Log(String.Format("======== WS Opt-In Configuration Utility Exit {0} ========", retval));

            return retval;
        }
    }
}
