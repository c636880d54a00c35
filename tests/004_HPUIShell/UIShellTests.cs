/*
 * Exercises the UI shell's classes that use no WPF type: command-line parsing and title lookup in
 * Utility, pushing a shadow copy of settings to an installed printer, Caliburn action filters,
 * locale-change events, the site reachability check, and MEF composition of the DirectPrint
 * extension. Each test builds its own collaborators, mostly small stubs. The shadow-device test
 * relies on the InstalledPrinter class fixture. Tests that change static or thread state restore
 * it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Caliburn.Micro;
using Caliburn.Micro.Recipes.Filters.Framework;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPTools.Registry;
using Contracts.Messages;
using HP.UIShell.Localization;
using HP.UIShell.Logging;
using HP.UIShell.Resources.Languages;
using HP.UIShell.Utility;
using Tests.ComHPHPXMLDD;
using Xunit;

namespace Tests.HPUIShell
{
    // 004 is a WPF program; these run the classes of it that touch no WPF type.
    public class UtilityTests
    {
        /// <summary>
        /// Stub reader that returns the File field as both the config name and the config path, so
        /// each test picks which file Utility reads.
        /// </summary>
        private class Reader : IInstallConfigReader
        {
            public string File;
            public string InstallConfigFileName { get { return File; } }
            public string GetConfigFile() { return File; }
            public void SetInstallConfigFilename() { }
        }

        /// <summary>
        /// No device source is passed, so this Utility serves only the config and command-line
        /// members.
        /// </summary>
        private static HP.UIShell.Utility.Utility Make(Reader reader)
        {
            return new HP.UIShell.Utility.Utility(LogManager.GetLog(typeof(UtilityTests)), reader, null);
        }

        [Fact]
        public void CommandLineGivesTheOptionsAfterADashOrSlashUpToTheFirstEquals()
        {
            // The exe path, "/ignored" (no '='), and "plain=1" (no leading dash or slash) are
            // dropped. "/PrinterFriendlyName=HP Laser " splits into that key and a trimmed "HP
            // Laser". "-InstallerConfigFile=a=b.xml" splits at the first '=' only, keeping
            // "a=b.xml" whole.
            var args = Make(new Reader()).ParseCmdLine(new[] { @"C:\P\HPUIShell.exe", "/PrinterFriendlyName=HP Laser ", "-InstallerConfigFile=a=b.xml", "/ignored", "plain=1" });

            Assert.Equal(2, args.Count);
            // A lower-case key finds the entry, so keys compare without regard to case.
            Assert.Equal("HP Laser", args["printerfriendlyname"]);
            Assert.Equal("a=b.xml", args["InstallerConfigFile"]);
            // Because case is ignored, "-a" and "/A" are the same key, and the repeat makes
            // parsing throw ArgumentException.
            Assert.Throws<ArgumentException>(() => Make(new Reader()).ParseCmdLine(new[] { "-a=1", "/A=2" }));
        }

        [Fact]
        public void TitleComesFromTheInstallerConfigOrDefaults()
        {
            // A fixed temp path, rewritten for each case and deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), "UIShellTests-InstallerConfig.xml");
            File.WriteAllText(file, "<cfg><cfgProductInfo><Title>My Printer Setup</Title></cfgProductInfo></cfg>");
            try
            {
                Assert.Equal("My Printer Setup", Make(new Reader { File = file }).GetInstallConfigInfo());
                // An empty Title falls back to the same default text as a missing element.
                File.WriteAllText(file, "<cfg><cfgProductInfo><Title></Title></cfgProductInfo></cfg>");
                Assert.Equal("HP Product Configuration Utility", Make(new Reader { File = file }).GetInstallConfigInfo());
                File.WriteAllText(file, "<cfg />");
                Assert.Equal("HP Product Configuration Utility", Make(new Reader { File = file }).GetInstallConfigInfo());
            }
            finally
            {
                File.Delete(file);
            }
            // The file is gone by now, and a missing file also gives the default instead of
            // throwing.
            Assert.Equal("HP Product Configuration Utility", Make(new Reader { File = file }).GetInstallConfigInfo());
        }
    }

    public class ShadowDeviceTests : IClassFixture<InstalledPrinter>
    {
        [Fact]
        public void ShadowCopyReachesThePrinterOnceThePasswordIsRight()
        {
            // Wired as UIShellBootstrapper wires it: the installed printer found through the registry.
            var logger = new LoggerAdapter(typeof(ShadowDeviceTests));
            var utility = new HP.UIShell.Utility.Utility(LogManager.GetLog(typeof(ShadowDeviceTests)), null,
                new LocalDevices(logger, new RegistryImpl(logger), new DeviceInstanceList(logger, new RegistryImpl(logger))));
            // Flipping the current value guarantees that applying the shadow makes a visible
            // change, whatever state the printer starts in.
            var device = utility.GetDevice(InstalledPrinter.Name);
            var shadow = utility.CreateShadowDevice(device);
            bool wanted = !shadow.IsDirectPrintEnabled;
            shadow.IsDirectPrintEnabled = wanted;

            // Without a password the printer refuses, and the HTTP 401 code is carried on the
            // exception's Response.
            var refused = Assert.Throws<HttpCommunicationException>(() => utility.ApplySettingsFromShadowDeviceToRealDevice(shadow));
            Assert.Equal("401", refused.Response.ResponseCode);

            // The password goes on the device returned by GetDevice, not on the shadow, and the
            // next apply then succeeds.
            device.DevicePassword = "secret";
            utility.ApplySettingsFromShadowDeviceToRealDevice(shadow);
            // A fresh device and shadow are read back, so this checks the printer itself rather
            // than the cached object.
            Assert.Equal(wanted, utility.CreateShadowDevice(utility.GetDevice(InstalledPrinter.Name)).IsDirectPrintEnabled);
        }
    }

    public class UIShellServiceTests
    {
        /// <summary>
        /// Records IsBusy and the thread id from inside Work, so the test can inspect them after
        /// the asynchronous run.
        /// </summary>
        private class Busy : ICanBeBusy
        {
            public bool IsBusy { get; set; }
            public bool BusyWhileRunning;
            public int Thread;

            /// <summary>
            /// These two attributes are the filters under test.
            /// </summary>
            [SetBusy]
            [Async]
            public void Work()
            {
                BusyWhileRunning = IsBusy;
                Thread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }
        }

        [Fact]
        public void AsyncBusyActionRunsOffTheCallingThreadAndClearsBusyAfter()
        {
            // Hook runs first so that ActionMessage.InvokeAction honours the filter attributes.
            FilterFrameworkCoreCustomization.Hook();
            var target = new Busy();
            ActionMessage.InvokeAction(new ActionExecutionContext
            {
                Target = target,
                Method = typeof(Busy).GetMethod("Work"),
                Parameters = new object[0]
            });
            // Work runs on another thread, so this waits up to 100 × 20 ms = 2 s for the busy flag
            // to clear.
            for (int i = 0; i < 100 && target.IsBusy; i++) Thread.Sleep(20);

            Assert.True(target.BusyWhileRunning);
            Assert.False(target.IsBusy);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, target.Thread);
        }

        [Fact]
        public void ChangingTheLocaleTellsListenersItsDirection()
        {
            // ChangeLocale alters the thread's UI culture, so the old culture is saved and put
            // back in finally.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            Locale told = null;
            EventHandler<LocaleChangedEventArgs> listener = (s, e) => told = e.NewLocale;
            // The handler keeps only the latest locale it was told about.
            ResourceManagerService.LocaleChanged += listener;
            try
            {
                ResourceManagerService.RegisterManager("UIStrings", UIStrings.ResourceManager, true);
                ResourceManagerService.ChangeLocale("ar-SA");
                // ar-SA is right-to-left, so the new locale reports RTL.
                Assert.True(told.RTL);
                Assert.Equal("ar-SA", ResourceManagerService.CurrentLocale.Name);
                // English is the only language shipped, so every locale falls back to it.
                Assert.Equal("Retry", UIStrings.strRetry);
                ResourceManagerService.ChangeLocale("en-US");
                // en-US is left-to-right.
                Assert.False(told.RTL);
            }
            finally
            {
                ResourceManagerService.LocaleChanged -= listener;
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void WebSiteIsReachableOnlyWhenItAnswers()
        {
            // Binding to port 0 gets a free port from the system. Stopping the listener at once
            // leaves nothing on that port, so the first check must fail.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            var launcher = new WebLauncher(LogManager.GetLog(typeof(UIShellServiceTests)));
            Assert.False(launcher.CanConnectToSite(url));

            var site = new HttpListener();
            site.Prefixes.Add(url);
            site.Start();
            try
            {
                // Only one request is accepted and answered with a short body. That covers the
                // single CanConnectToSite call that follows.
                site.BeginGetContext(r =>
                {
                    var context = site.EndGetContext(r);
                    context.Response.Close(new byte[] { 79, 75 }, false);
                }, null);
                Assert.True(launcher.CanConnectToSite(url));
            }
            finally
            {
                site.Close();
            }
        }
    }

    public class DirectPrintPageTests
    {
        /// <summary>
        /// Stub aggregator that records subscribers and discards published messages.
        /// </summary>
        private class Aggregator : IEventAggregator
        {
            public readonly List<object> Subscribers = new List<object>();
            public void Subscribe(object instance) { Subscribers.Add(instance); }
            public void Publish(object message) { }
        }

        [Fact]
        public void TheExtensionGivesTheShellOnePageThatTakesTheShadowCopy()
        {
            // As UIShellBootstrapper composes it: the extension's catalog and the exports it gives pages.
            var extension = System.Reflection.Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Extensions", "DirectPrint.dll"));
            Type[] types;
            try
            {
                types = extension.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException ex)
            {
                // Mono has no WPF, so the page's view does not load; its view model does.
                types = ex.Types.Where(t => t != null).ToArray();
            }
            // The catalog covers only the types that loaded.
            var container = new CompositionContainer(new TypeCatalog(types));
            var aggregator = new Aggregator();
            var batch = new CompositionBatch();
            // The batch supplies the aggregator and view state that the extension's exports
            // import.
            batch.AddExportedValue<IEventAggregator>(aggregator);
            batch.AddExportedValue<ViewStateMessage>(new ViewStateMessage());
            container.Compose(batch);

            // Exactly one IScreen is exported. The only subscriber to the aggregator is that page
            // itself.
            IScreen page = Assert.Single(container.GetExportedValues<IScreen>());
            Assert.Equal("DirectPrint.ViewModels.DirectPrintViewModel", page.GetType().FullName);
            Assert.Same(page, Assert.Single(aggregator.Subscribers));
            // The page receives the DeviceSettingsMessage it is sent.
            Assert.IsAssignableFrom<IHandle<DeviceSettingsMessage>>(page);
        }
    }
}
