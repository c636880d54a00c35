/*
 * Starts the Caliburn.Micro shell around a MEF container. SelectAssemblies supplies the entry
 * assembly and any DirectPrint.dll from the Extensions folder. Caliburn.Micro places these in
 * AssemblySource.Instance before it calls Configure, which builds catalogs from them. Configure
 * registers ready-made service instances and the container itself. GetInstance, GetAllInstances
 * and BuildUp then resolve every Caliburn.Micro request, including the IShell root view model,
 * from that container. Configure must therefore run before any of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Windows;

using Caliburn.Micro;
using ILog = Caliburn.Micro.ILog;
using LogManager = Caliburn.Micro.LogManager;

using Contracts.Messages;
using Caliburn.Micro.Recipes.Filters.Framework;

using HP.UIShell.Logging;
using HP.UIShell.Contracts;
using HP.UIShell.Localization;
using HP.UIShell.Utility;

using IRegistry = Com.HP.App.HPTools.Registry.IRegistry;
using RegistryImpl = Com.HP.App.HPTools.Registry.RegistryImpl;
using ILocalDevices = Com.HP.App.Device.DeviceSearch.ILocalDevices;
using LocalDevices = Com.HP.App.Device.DeviceSearch.LocalDevices;
using IDeviceList = Com.HP.App.Device.DeviceSearch.IDeviceList;
using DeviceInstanceList = Com.HP.App.Device.DeviceSearch.DeviceInstanceList;


namespace HP.UIShell
{
    /// <remarks>
    /// Responsible for bootstrapping the UIShell.
    /// </remarks>
    public class UIShellBootstrapper : Bootstrapper<IShell>
    {
        private readonly ILog m_logger = LogManager.GetLog(typeof(UIShellBootstrapper));
        private CompositionContainer container;

        static UIShellBootstrapper()
        {
            // This replaces the factory set in App's constructor. The static constructor runs on
            // first use of this type, so every logger made afterwards is named for
            // UIShellBootstrapper, whatever type it was requested for.
            LogManager.GetLog = type => new NLogLogger(typeof(UIShellBootstrapper));
            FilterFrameworkCoreCustomization.Hook();
        }

        /// <summary>
        /// The folder is taken relative to the executing assembly, not the working directory. The
        /// search pattern matches only DirectPrint.dll, so the result holds at most one assembly,
        /// or none when the folder is absent.
        /// </summary>
        private IEnumerable<Assembly> GetExtensions()
        {
            // Get Debug / Release path
            String executionDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            List<Assembly> extensions = new List<Assembly>();

            string assemblyExt = "\\Extensions";

            string CUSTOM_EXTENSION_ASSEMBLIES = executionDirectory + assemblyExt;
            if (Directory.Exists(CUSTOM_EXTENSION_ASSEMBLIES))
            {
                extensions.AddRange(from dll
                                        in Directory.GetFiles(CUSTOM_EXTENSION_ASSEMBLIES, "DirectPrint.dll")
                                    select Assembly.LoadFile(dll));
            }
            return extensions;
        }

        /// <summary>
        /// The entry assembly comes first. If loading an extension throws, the error is logged and
        /// an empty list is returned, so no assemblies are scanned at all, not even the entry
        /// assembly.
        /// </summary>
        protected override IEnumerable<Assembly> SelectAssemblies()
        {
            try
            {
                List<Assembly> extensions = new List<Assembly> { Assembly.GetEntryAssembly() };
                extensions.AddRange(GetExtensions());
                return extensions;
            }
            catch (Exception exception)
            {
                m_logger.Error(exception);
                return new List<Assembly>();
            }
        }

        protected override void Configure()
        {
            {
                m_logger.Info("");
                m_logger.Info("");
                m_logger.Info("################################################################");
                m_logger.Info("Configuring Container.");

                container = new CompositionContainer(
                    new AggregateCatalog(AssemblySource.Instance.Select(x => new AssemblyCatalog(x)).OfType<ComposablePartCatalog>()));

                var batch = new CompositionBatch();
                
                batch.AddExportedValue<IWindowManager>(new WindowManager());
                batch.AddExportedValue<IEventAggregator>(new EventAggregator());
                batch.AddExportedValue<LocaleMapping>(new LocaleMapping());
                batch.AddExportedValue<ShellStateMessage>(new ShellStateMessage());
                batch.AddExportedValue<ViewStateMessage>(new ViewStateMessage());
                batch.AddExportedValue<IWebLauncher>(new WebLauncher(m_logger));
                batch.AddExportedValue<IInstallConfigReader>(new InstallConfigReader(m_logger));
                batch.AddExportedValue<LoggerAdapter>(new LoggerAdapter(typeof(UIShellBootstrapper)));

                // Each constructor call below makes its own instance. For example, the IUtility
                // export gets a private InstallConfigReader and LocalDevices, not the
                // IInstallConfigReader or ILocalDevices objects exported beside it.
                LoggerAdapter logger = new LoggerAdapter(typeof(UIShellBootstrapper));
                batch.AddExportedValue<IRegistry>(new RegistryImpl(logger));
                batch.AddExportedValue<IDeviceList>(new DeviceInstanceList(logger, new RegistryImpl(logger)));
                batch.AddExportedValue<ILocalDevices>(new LocalDevices(logger, new RegistryImpl(logger), new DeviceInstanceList(logger, new RegistryImpl(logger))));
                batch.AddExportedValue<IUtility>(new Utility.Utility(m_logger, new InstallConfigReader(m_logger), new LocalDevices(logger, new RegistryImpl(logger), new DeviceInstanceList(logger, new RegistryImpl(logger)))));

                // Exporting the container lets composed parts import it and resolve further
                // exports themselves.
                batch.AddExportedValue(container);

                container.Compose(batch);
            }
        }

        protected override object GetInstance(Type serviceType, string key)
        {
            // An explicit key wins over the type. For example, GetInstance(typeof(IWindowManager),
            // null) looks up the contract "Caliburn.Micro.IWindowManager".
            string contract = string.IsNullOrEmpty(key) ? AttributedModelServices.GetContractName(serviceType) : key;
            var exports = container.GetExportedValues<object>(contract);

            // When several parts export the contract, the first one returned is used. When none
            // does, the lookup falls through to the exception.
            if (exports.Count() > 0)
            {
                return exports.First();
            }

            throw new Exception(string.Format("Could not locate any instances of contract {0}.", contract));
        }

        protected override IEnumerable<object> GetAllInstances(Type serviceType)
        {
            return container.GetExportedValues<object>(AttributedModelServices.GetContractName(serviceType));
        }

        protected override void BuildUp(object instance)
        {
            // Imports are satisfied once, and no recomposition is tracked for the instance
            // afterwards.
            container.SatisfyImportsOnce(instance);
        }
    }
}
