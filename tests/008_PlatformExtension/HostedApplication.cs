/*
 * A sealed test application opens the protected helpers of PlatformApplicationBase, and a base
 * fixture starts it inside a Host. The host is rooted at a temporary folder and a key name, both
 * unique to the instance. HostedTest builds the Host first, then constructs the application,
 * raises Startup and invokes the host's PlatformLoaded hook with its native app. Dispose disposes
 * the host and then removes the folder with everything the tests wrote there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PlatformExtension;
using PlatformHost;

namespace Tests.PlatformExtension
{
    /// <summary>A minimal platform application, opening its protected helpers to the tests.</summary>
    internal sealed class TestApplication : PlatformApplicationBase
    {
        /// <summary>
        /// Does nothing, so a reload request leaves the test application's components as they are.
        /// </summary>
        public override void ReloadApplications(Guid compGuid)
        {
        }

        internal PlatformApplicationRootVisual Visual
        {
            get { return this.RootVisual; }
        }

        internal static PlatformStorageFile Storage(string rootFolder)
        {
            return GetApplicationStorage(rootFolder);
        }

        internal static SystemInformation SysInfo(string rootPath)
        {
            return GetSysInformation(rootPath);
        }

        internal static Dictionary<string, ClientData> Clients()
        {
            // Reads the client entries from the manifest path the base class supplies, keyed by
            // string.
            return GetClientInfo(ClientManifestPath);
        }

        internal Guid Add(string name, string path, long quota)
        {
            // Registers a component under the given name, path and quota and returns the Guid the
            // base assigns to it.
            return this.AddComponentData(new ClientData { Name = name, Path = path, Quota = quota });
        }
    }

    /// <summary>Starts an application the way the platform does: construct, Startup, PlatformLoaded.</summary>
    public abstract class HostedTest : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so each test gets its own
        /// GUID-named folder.
        /// </summary>
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "h10-" + Guid.NewGuid().ToString("N"));
        internal readonly Host Host;
        internal readonly TestApplication App;

        protected HostedTest()
        {
            // The key path under Software is made unique by a GUID as well, so tests never share
            // stored values.
            this.Host = new Host(this.Folder, @"Software\PlatformHostTest-" + Guid.NewGuid().ToString("N"));
            this.App = new TestApplication();
            this.App.RaiseStartup();
            this.Host.App.Invoke("PlatformLoaded", this.Host.NativeApp);
        }

        public void Dispose()
        {
            this.Host.Dispose();
            // The host may not have created the folder, so it is deleted only if it exists,
            // recursively so that files left by the tests go too.
            if (Directory.Exists(this.Folder))
            {
                Directory.Delete(this.Folder, true);
            }
        }
    }
}
