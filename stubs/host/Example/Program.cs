// Example for 008_PlatformExtension: plays the toolbar platform with the stand-in host (stubs/host)
// for a minimal application. Usage: HostExample.exe [datastore folder]
using System;
using System.IO;
using System.Windows.Browser;
using PlatformExtension;
using PlatformHost;

namespace HostExample
{
    internal sealed class ExampleApplication : PlatformApplicationBase
    {
        public override void ReloadApplications(Guid compGuid)
        {
        }

        public override void PlatformLoaded(ScriptObject nativeApp)
        {
            base.PlatformLoaded(nativeApp);
            Console.WriteLine("PlatformLoaded: OS version {0}", GetSysInformation(string.Empty).OSVersion);
        }

        public override void CreateInstance(int type, string data, int globalId)
        {
            base.CreateInstance(type, data, globalId);
            Console.WriteLine("CreateInstance: {0} \"{1}\", global id {2}", (InstanceType)type, data, GlobalId);
            using (PlatformStorageFile store = GetApplicationStorage("Example"))
            {
                store.Create();
                using (StreamWriter writer = new StreamWriter(store.CreateFile("hello.txt")))
                {
                    writer.Write("Hello from the " + data);
                }

                using (StreamReader reader = new StreamReader(store.OpenFile("hello.txt", FileMode.Open, FileAccess.Read)))
                {
                    Console.WriteLine("  wrote and read Example\\hello.txt: {0}", reader.ReadToEnd());
                }

                Console.WriteLine("  files in Example: {0}", string.Join(", ", store.GetFileNames()));
            }
        }

        public override void PlatformUnloaded()
        {
            base.PlatformUnloaded();
            Console.WriteLine("PlatformUnloaded");
        }
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "PlatformHostExample");
            using (Host host = new Host(folder, @"Software\PlatformHostExample"))
            {
                ExampleApplication app = new ExampleApplication();
                app.RaiseStartup();
                host.App.Invoke("PlatformLoaded", host.NativeApp);
                host.App.Invoke("CreateInstance", 2d, "toolbar button", 7d);
                host.App.Invoke("PlatformUnloaded");
                app.RaiseExit();
                Console.WriteLine("Datastore folder: {0}", host.Datastore.Folder);
            }

            return 0;
        }
    }
}
