/*
 * Single-instance entry point that reads command-line switches, looks up a device through
 * DeviceEnumerator, and then either runs a ScheduleManager for it or removes its data files. A
 * named mutex lets only the first running process do any work. If /prod names a product, only that
 * device is scheduled. Otherwise InstantiateProducts scans product folders on disk and schedules
 * every device it finds there. Exceptions are traced rather than rethrown, so Main always reaches
 * its timing trace and the mutex release.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.IO;
using Com.HP.IPG.HPLJUTBES;


namespace Com.HP.IPG.HPLJUTSCH
{
    class LJUTScheduler
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // prodName stays empty unless /prod is followed by a value, and an empty name later
            // selects the scan-all-products path; port stays null when /port is absent.
            string prodName = string.Empty, port = null; 
            DateTime startTime = DateTime.UtcNow;

            Trace.WriteLine("LJUTScheduler: in Main() before arg processing " + startTime.ToString());


            int argCount = args.Length;
            bool useTestServer = false;
            bool deleteData = false;
            bool optToggle = false;
            bool createdNew = false;

            // The mutex is requested as initially owned, so createdNew is true only for the first
            // process that creates this name.
            Mutex mutex = new Mutex(true, @"HPLJUTSCH.EXE", out createdNew);

            if (createdNew != true)
            {
                Trace.WriteLine("LJUTScheduler: not first instance running, return");
                return;  //another instance of LJUT service running, bail...
            }

            if (args.Length > 0)
            {
                Trace.Write("Command Line args:" + args);

                // Array.IndexOf compares with string equality, so the switches match only when
                // spelled exactly, including case.
                if (Array.IndexOf(args, "/test") >= 0)
                {
                    useTestServer = true;
                    Trace.WriteLine("LJUTScheduler: args Test Mode -- using Test server");
                }
                if (Array.IndexOf(args, "/uninstalldel") >= 0)
                {
                    deleteData = true;
                    Trace.WriteLine("LJUTScheduler: args uninstalldel");
                }
                if (Array.IndexOf(args, "/optToggle") >= 0)
                {
                    optToggle = true;
                    Trace.WriteLine("LJUTScheduler: args optToggle");
                }

                int prodIndex = Array.IndexOf(args, "/prod");
                int portIndex = Array.IndexOf(args, "/port");

                if (argCount > 0)
                {
                    // The value is the argument right after the switch: for args
                    // {"/prod","X","/port","P"}, prodIndex is 0 and 1 < 4, so prodName is "X";
                    // portIndex is 2 and 3 < 4, so port is "P". A switch given as the last
                    // argument has no value and is ignored.
                    if (prodIndex >= 0 && prodIndex < argCount && (prodIndex + 1) < argCount)
                    {
                        prodName = (string)args.GetValue(prodIndex + 1);

                        Trace.Write("LJUTScheduler: args prod = " + prodName);
                    }

                    if (portIndex >= 0 && portIndex < argCount && (portIndex + 1) < argCount)
                    {
                        port = (string)args.GetValue(portIndex + 1);

                        Trace.Write("LJUTScheduler: args port = " + port);
                    }

                }
            }

            // When /uninstalldel is present it takes precedence over everything else: no
            // scheduling happens, only data removal.
            if (deleteData != true)
            {
                Trace.Write("LJUTScheduler: preparing to instantiate " + port);

                try
                {
                    if (prodName != string.Empty)
                    {
                        Trace.Write("LJUTScheduler: going to call GetDevice ");

                        DeviceEnumerator devEnum = new DeviceEnumerator();

                        // GetDevice reports success through its return value, and the Device, port
                        // and IP properties are read only after it returns true.
                        if (devEnum.GetDevice(prodName, port))
                        {
                            string devicePort = devEnum.DevicePort;
                            Trace.WriteLine("Device Portname is " + devicePort);

                            bool isNetworked = devEnum.IsNetworked;
                            Trace.WriteLine("Device isNetworked is " + isNetworked);

                            string ipAddress = devEnum.DeviceIP;
                            Trace.WriteLine("Device ipAddress is " + ipAddress);

                            ScheduleManager schedManager = new ScheduleManager();

                            Trace.WriteLine("Calling ScheduleManager for " + prodName + " with portname " + devicePort);
                            schedManager.RunScheduler(devEnum.Device, devEnum.HPLJServiceInstance, useTestServer, optToggle);
                        }
                        else
                        {
                            Trace.Write("LJUTScheduler: could not get device = " + prodName + port);
                        }
                    }
                    else
                    {
                        InstantiateProducts(useTestServer, optToggle);
                    }
                } catch (Exception excep)
                {
                    Trace.WriteLine("Error: " + excep.Message + excep.StackTrace);
                }

            }
            else
            {
                try
                {
                    DeviceEnumerator devEnum = new DeviceEnumerator();

                    // The same prodName and port parsed above pick the device whose data files are
                    // removed, and nothing is removed when the lookup fails.
                    if (devEnum.GetDevice(prodName, port))
                    {
                        Trace.WriteLine("LJUTScheduler: removing data files of " + prodName + " with portname " + devEnum.DevicePort);
                        new ScheduleManager().RemoveDataFiles(devEnum.Device);
                    }
                } catch (Exception excep)
                {
                    Trace.WriteLine("Error: " + excep.Message + excep.StackTrace);
                }
            }

            TimeSpan duration = (DateTime.UtcNow - startTime);

            // Only the process that created and owns the mutex may release it; other processes
            // have already returned.
            if (createdNew)
            {
                Trace.WriteLine("LJUTScheduler: Release the Mutex of HPLJUTSCH.EXE");
                mutex.ReleaseMutex();
            }

            Trace.WriteLine("LJUTScheduler: exiting Main() took " + duration.TotalMinutes + " minutes");
        }

        /// <summary>
        /// Treats each subfolder name under the shared application-data path as a product name and
        /// each *.xml file in it as a port. It runs a scheduler for every product and port pair
        /// that DeviceEnumerator can resolve, reusing one enumerator for all lookups.
        /// </summary>
        private static void InstantiateProducts(bool useTestServer, bool optToggle)
        {
            Trace.WriteLine("Instantiate Products: enter");

            string appLocalPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\HPLJUT");

            string fileSpecifier = string.Empty;
            string portFilename = string.Empty;
            string prodName = string.Empty;

            DeviceEnumerator devEnum = new DeviceEnumerator();

            DirectoryInfo nfoDir = new DirectoryInfo(appLocalPath);
            // A missing base folder makes this call throw, and the exception passes to the catch
            // in Main.
            DirectoryInfo[] nfoProdDir = nfoDir.GetDirectories();

            foreach (DirectoryInfo nfoPerProdDir in nfoProdDir)
            {
                prodName = nfoPerProdDir.Name;
                Trace.Write("InstantiateProducts looping through: <" + prodName + ">");
                FileInfo[] nfoFiles = nfoPerProdDir.GetFiles("*.xml");

                foreach (FileInfo nfoFile in nfoFiles)
                {
                    try
                    {
                        fileSpecifier = nfoFile.Name;
                        // For example, "port1.xml" gives the port "port1", while a file named just
                        // ".xml" gives an empty name and goes to the else branch.
                        portFilename = System.IO.Path.GetFileNameWithoutExtension(fileSpecifier);

                        Trace.Write("InstantiateProducts looping through: <" + nfoFile.Name + ">");

                        if (portFilename != null && portFilename.Length > 0)
                        {
                            if (devEnum.GetDevice(prodName, portFilename))
                            {
                                Trace.WriteLine("Instantiate Get Device : Portname is " + devEnum.DevicePort);
                                Trace.WriteLine("Instantiate Get Device :  isNetworked is " + devEnum.IsNetworked);
                                Trace.WriteLine("Instantiate Get Device : ipAddress is " + devEnum.DeviceIP);

                                // A new ScheduleManager is created for each resolved device rather
                                // than shared across the loop.
                                ScheduleManager schedManager = new ScheduleManager();
                                
                                schedManager.RunScheduler(devEnum.Device, devEnum.HPLJServiceInstance, useTestServer, optToggle);
                            }
                        }
                        else
                        {
                            Trace.WriteLine("ProductName not supplied, could be data file, ScheduleManager not called for " + fileSpecifier);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
