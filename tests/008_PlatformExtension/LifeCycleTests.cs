/*
 * Drives the platform application's life cycle the way a host does: the host invokes named script
 * methods on the app to create and destroy an instance and to unload, and flyout closing goes
 * either to handlers or to the host. A client manifest file, CM.xml, gives each component its
 * storage root and quota. Tests derive from HostedTest, which supplies App, Host and Folder, while
 * GlobalId and NativeHost are static state on PlatformApplicationBase that these calls change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using PlatformExtension;
using Xunit;

namespace Tests.PlatformExtension
{
    public class LifeCycleTests : HostedTest
    {
        [Fact]
        public void HostDrivesTheApplicationThroughItsScriptObject()
        {
            Assert.Same(this.App.Visual, Application.Current.RootVisual);
            Assert.Same(this.Host.NativeApp, PlatformApplicationBase.NativeHost.NativeAppHost);

            // Numbers arrive as doubles, as a script host passes them, and the third argument
            // becomes GlobalId, here 7.
            this.Host.App.Invoke("CreateInstance", 2d, "toolbar", 7d);
            Assert.Equal(7, PlatformApplicationBase.GlobalId);
            this.App.Visual.Children.Add(new PlatformApplicationRootVisual());

            // DestroyInstance resets GlobalId to 0 and clears the children of the root visual.
            this.Host.App.Invoke("DestroyInstance");
            Assert.Equal(0, PlatformApplicationBase.GlobalId);
            Assert.Empty(this.App.Visual.Children);

            // Unloading drops the native host reference.
            this.Host.App.Invoke("PlatformUnloaded");
            Assert.Null(PlatformApplicationBase.NativeHost.NativeAppHost);
        }

        [Fact]
        public void SecondCreateInstanceNeedsDestroyInstanceFirst()
        {
            this.Host.App.Invoke("CreateInstance", 3d, "flyout", 5d);
            // A second create without a destroy throws, and GlobalId keeps the first value, 5.
            Assert.Throws<InvalidOperationException>(() => this.Host.App.Invoke("CreateInstance", 3d, "flyout", 6d));
            Assert.Equal(5, PlatformApplicationBase.GlobalId);

            this.Host.App.Invoke("DestroyInstance");
            this.Host.App.Invoke("CreateInstance", 3d, "flyout", 6d);
            Assert.Equal(6, PlatformApplicationBase.GlobalId);
        }

        [Fact]
        public void ClientManifestGivesEachComponentItsStorageRootAndQuota()
        {
            // Without CM.xml, Clients() throws FileNotFoundException. Running it on a task with a
            // five-second wait makes a hang fail the test instead of blocking it.
            Task missing = Task.Run(() => Assert.Throws<FileNotFoundException>(() => TestApplication.Clients()));
            Assert.True(missing.Wait(5000));

            Directory.CreateDirectory(Path.Combine(this.Folder, "AppManager"));
            File.WriteAllText(Path.Combine(this.Folder, "AppManager", "CM.xml"),
                "<Clients><APPIDBINDING name='AppManager' path='AM'/><APPIDBINDING name='Games' path='Games'/>" +
                "<APPIDBINDING name='Mail' path='Mail' quota='2'/></Clients>");
            Dictionary<string, ClientData> clients = TestApplication.Clients();
            // The keys keep the order of the manifest entries.
            Assert.Equal(new[] { "AppManager", "Games", "Mail" }, clients.Keys);

            var games = new PlatformStorageFile(this.App.Add("Games", "Games", clients["Games"].Quota));
            // An entry without a quota attribute gets 50 MB, while quota='2' below gives 2 MB, so
            // the attribute counts megabytes.
            Assert.Equal(50L * 1024 * 1024, games.Quota);
            games.Create();
            games.CreateFile("a.txt").Dispose();
            // Files land under Folder\IsolatedStorage\ followed by the component's path.
            Assert.True(File.Exists(Path.Combine(this.Folder, "IsolatedStorage", "Games", "a.txt")));

            Assert.Equal(2L * 1024 * 1024, new PlatformStorageFile(this.App.Add("Mail", "Mail", clients["Mail"].Quota)).Quota);
            var manager = new PlatformStorageFile(this.App.Add("AppManager", "AM", 0));
            // Passing quota 0 for AppManager yields long.MaxValue.
            Assert.Equal(long.MaxValue, manager.Quota);
            // AppManager's storage resolves AppManager\CM.xml to the file written above, so its
            // root is Folder itself rather than an AM subfolder.
            Assert.True(manager.FileExists(@"AppManager\CM.xml"));
            // A Guid that was never added throws KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => new PlatformStorageFile(Guid.NewGuid()));
        }

        [Fact]
        public void CloseFlyoutGoesToTheHostOnlyWithoutSubscribers()
        {
            // With no handler attached, the event goes to the host.
            this.App.FireCloseFlyoutEvent();
            Assert.Equal(1, this.Host.FlyoutsClosed);

            int handled = 0;
            this.App.CloseFlyoutEvent += () => handled++;
            // Once a handler is attached, only the handler runs and the host's count stays at 1.
            this.App.FireCloseFlyoutEvent();
            Assert.Equal(1, handled);
            Assert.Equal(1, this.Host.FlyoutsClosed);
        }
    }
}
