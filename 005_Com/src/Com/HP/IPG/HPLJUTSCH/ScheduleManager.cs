/*
 * Runs a per-device usage-data schedule: a public entry point finds or creates an XML schedule
 * file for the device, decides whether to prompt for opt-in, and collects and uploads data when
 * the user has opted in. State lives in one `SchedulerData` record per port, serialized to XML.
 * The record is reloaded from disk each time the external RALNELIA.exe helper has run, because
 * that helper edits the file itself. Dates are stored as `DateTime.ToString()` text and read back
 * with `DateTime.Parse`, so the same culture settings must apply when writing and reading. A
 * second public method deletes a device's files.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Serialization;

using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPTools.HPDebug;
using Com.HP.App.HPTools;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.HPLJUsageData;
using Com.HP.App.BraraTia;

using Com.HP.IPG.HPLJUTBES;

namespace Com.HP.IPG.HPLJUTSCH
{
    public class ScheduleManager
    {
        /// <summary>
        /// Days from first install before the opt-in prompt is due; also the initial offset for the
        /// remind-later date.
        /// </summary>
        private const int constDaysToDisplayOptIn = 14;
        private const int constDaysToRemind = 10;
        /// <summary>
        /// Days added to the time of a successful upload to get the next upload date.
        /// </summary>
        private const int constDaysToUpload = 28;
        /// <summary>
        /// After this many days from first install, the user is auto opted out rather than
        /// prompted.
        /// </summary>
        private const int constDaysToOptOut = 1826; //five years

        /// <summary>
        /// Copied from the device at the start of each public call.
        /// </summary>
        private string _portName = "";
        private string _productName = "";
        private bool _isNetworked;
        private ClientDevice _theDevice;

        /// <summary>
        /// Passed through to the uploader on every upload.
        /// </summary>
        private bool _useTestServer;

        /// <summary>
        /// Serializes the whole record to `dataPath`, creating or overwriting the file. Returns
        /// false on any exception and does not rethrow.
        /// </summary>
        private bool WriteScheduleKeeper(SchedulerData data, string dataPath)
        {
            Trace.WriteLine("Enter WriteScheduleKeeper");

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SchedulerData));
                TextWriter textWriter = new StreamWriter(dataPath);
                serializer.Serialize(textWriter, data);
                textWriter.Close();
            }
            catch (Exception excep)
            {
                Trace.WriteLine("WriteScheduleKeeper: exception is " + excep.Message);
                return false;
            }

            Trace.WriteLine("Exit WriteScheduleKeeper");

            return true;
        }

        /// <summary>
        /// Fills the record in place with first-run defaults, using the current UTC time as install
        /// time. The next transmission date is set to now, so the first collection after opting in
        /// is due at once. The remind date is install time plus 14 days.
        /// </summary>
        private bool InitScheduleData(SchedulerData InitData)
        {
            Trace.WriteLine("Entering InitScheduleData, setting OptedIn = false");

            DateTime CurrentDT = DateTime.UtcNow;
            DateTime RemindDT = CurrentDT.AddDays(constDaysToDisplayOptIn);

            InitData.FirstInstallDate = CurrentDT.ToString();

            InitData.OptedIn = false;
            InitData.TransmissionNotification = true;

            InitData.OptInDisplayed = false;
            InitData.OptInRemindLater = false;
            InitData.OptInRemindStartDate = RemindDT.ToString();

            DateTime OptInTransDT = CurrentDT;
            InitData.OptInTransmissionDate = OptInTransDT.ToString();

            InitData.OptInTransmitApproved = false;

	        return true;
        }

        /// <summary>
        /// Creates or replaces the schedule file for a port with default data. `ToggleUserOpt` uses
        /// it to reset the file before an opt-in.
        /// </summary>
        private bool InitScheduler(string dataPath, string portName, bool isNetworked)
        {
            Trace.WriteLine("Enter InitScheduler");

	        SchedulerData data = new SchedulerData();

            InitScheduleData(data);

            string FinalString = GetScheduleKeeperFile(dataPath, portName, isNetworked);

            Trace.WriteLine("InitScheduler schedulekeeperfile is" + FinalString);

	        if (WriteScheduleKeeper(data, FinalString))
	        {
                Trace.WriteLine("WriteScheduleKeeper a success, setting file access rights");

                // Build up the account name of "all windows users".
                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount ntAccount = sid.Translate(typeof(NTAccount)) as NTAccount;
                string accountString = ntAccount.ToString();

                try
                {
                    FileSecurity fileSecurity = File.GetAccessControl(FinalString);
                    fileSecurity.AddAccessRule(new FileSystemAccessRule(accountString, FileSystemRights.FullControl, AccessControlType.Allow));
                    File.SetAccessControl(FinalString, fileSecurity);
                    Trace.WriteLine("Finished setting file access rights");
                }
                catch (Exception exc)
                {
                    Trace.WriteLine("Setting file access exception error" + exc.Message);
                }

                Trace.WriteLine("Exit InitScheduler, WriteScheduleKeeper success");
		        return true;
	        }

	        Trace.WriteLine("Exit InitScheduler, WriteScheduleKeeper failed");
	        return false;
        }

        /// <summary>
        /// Reads the schedule record from `dataPath`. On any failure, such as a missing or
        /// malformed file, it returns freshly initialized defaults instead, and nothing is written
        /// back to disk.
        /// </summary>
        private SchedulerData LoadSchedulerData(string dataPath)
        {
            Trace.WriteLine("Enter LoadSchedulerData");

            SchedulerData data = new SchedulerData();

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SchedulerData));
                using (TextReader textReader = new StreamReader(dataPath))
                {
                    data = (SchedulerData)serializer.Deserialize(textReader);
                    textReader.Close();
                }

                Trace.WriteLine("SchedulerData finished loading file");
            }
            catch (Exception excep2)
            {
                Trace.WriteLine("LoadSchedulerData exception error is " + excep2.Message);
                InitScheduleData(data);
            }

            return data;
        }

        /// <summary>
        /// Collects and uploads data when the stored next-transmission date has passed. It returns
        /// true on every path, so callers cannot tell whether an upload happened. If collection or
        /// upload fails, the date is left unchanged and the next run tries again.
        /// </summary>
        private bool CollectData(SchedulerData eventData, string prodFile, ClientDevice device, IHPLaserJetService serviceInstance, IDataCollector datacollector, IDataUploader uploader)
        {
            Trace.WriteLine("Entering CollectData");

            bool result = true;

            try
            {
                DateTime startTime = DateTime.UtcNow;

                // `OptInTransmissionDate` holds the next allowed upload time. For example, after
                // an upload at day 0 it holds day 28, and runs before day 28 take the else branch.
                DateTime lastUploadTime = DateTime.Parse(eventData.OptInTransmissionDate);
                if (startTime.CompareTo(lastUploadTime) >= 0)
                {
                    // With notification on, the helper is shown first and collection goes ahead
                    // only if the reloaded file records approval.
                    if (eventData.TransmissionNotification == true)
                    {
                        // Get the current application.
                        Process currentProcess = Process.GetCurrentProcess();

                        // Get the AutoOptIn executable.
                        string executablePath = Assembly.GetExecutingAssembly().Location;
                        string executableDirectory = Path.GetDirectoryName(executablePath);
                        string executableFullPath = Path.Combine(executableDirectory, @"RALNELIA.exe");

                        // Build the parameters.
                        string quote = "\"";
                        string commandLine = "/transnotify /prod " + quote + device.DriverName + quote + " /prodfile " + quote + prodFile + quote + " /port " + quote + device.PortName + quote;

                        // Open the process.
                        {
                            Trace.WriteLine("calling <" + executableFullPath + "> with params <" + commandLine + ">");
                            try
                            {
                                // Blocks until the helper exits, so the file is not reloaded while
                                // the helper may still be writing it.
                                using (Process process = Process.Start(executableFullPath, commandLine))
                                {
                                    if (process != null)
                                    {
                                        process.WaitForExit();
                                    }
                                }
                            }
                            catch
                            {
                                Trace.WriteLine("Exception while starting transmit data UI exe");
                            }
                        }

                        // At this point we need to reload the data files, since the
                        // transmit UI changes them.
                        eventData = LoadSchedulerData(prodFile);

                        if (eventData.OptInTransmitApproved == false)
                        {
                            result = false;
                        }
                        else
                            result = true;
                    }

                    if( result == true )
                    {
                        Trace.WriteLine("CollectData - creating instance of datacollector");

				        if (datacollector.CollectData(device, serviceInstance))
				        {
                            Trace.WriteLine("CollectData completed");

                            // The last argument carries the test-server choice given to
                            // `RunScheduler`.
                            bool bUploadResult = uploader.UploadData(device.DriverName, device.PortName, device.IsNetworked, true, _useTestServer);

                            if (bUploadResult)
                            {
                                // Post the "next upload date" to the Prod File
                                DateTime startDTPlus = startTime.AddDays(constDaysToUpload);
                                eventData.OptInTransmissionDate = startDTPlus.ToString();

                                WriteScheduleKeeper(eventData, prodFile);
                            }
                        }
                    }

                }
                else
                {
                    Trace.WriteLine("CollectData - not yet time to transmit data; Next Upload on " + lastUploadTime.ToString());
                }
            }
            catch (Exception excep3)
            {
                Trace.WriteLine("Error: " + excep3.Message + "[" + excep3.StackTrace + "]");
            }
			Trace.WriteLine("Exit CollectData");
	        return true;
        }

        /// <summary>
        /// Decides whether the opt-in prompt is due. It may also change the record in memory when
        /// the five-year limit has passed.
        /// </summary>
        private bool CheckOptInDate(SchedulerData scheduleData)
        {
            Trace.WriteLine("Enter CheckOptInDate");

            try
            {
                DateTime currentDT = DateTime.UtcNow;
                // Used only for the trace output below.
                DateTime optInOneYearDT = DateTime.Parse(scheduleData.FirstInstallDate).AddDays(constDaysToDisplayOptIn);
                DateTime initDT = DateTime.Parse(scheduleData.FirstInstallDate);

                Trace.WriteLine("   currentDate is " + currentDT.ToString());
                Trace.WriteLine("   optInDate is " + optInOneYearDT.ToString());
                Trace.WriteLine("   initDate is " + initDT.ToString());

                TimeSpan elapsedTime = currentDT.Subtract(initDT);
                double elapsedDays = elapsedTime.TotalDays;

                // Never ask user twice.
                if (elapsedDays > constDaysToOptOut)
                {
                    Trace.WriteLine("CheckOptInDate: setting OptedIn to false");
                    scheduleData.OptedIn = false;
                    scheduleData.OptInDisplayed = true;
                    scheduleData.OptInRemindLater = false;
                    Trace.WriteLine("CheckOptInDate: five year auto opt-out occurred");
                    return false;
                }

                // Need to check for remind later.  If set, wait till
                // remind time.
                if (scheduleData.OptInRemindLater)
                {
                    DateTime remindDT = DateTime.Parse(scheduleData.OptInRemindStartDate);

                    if (currentDT.CompareTo(remindDT) >= 0)
                    {
                        Trace.WriteLine("CheckOptInDate: remind later time");
                        return true;
                    }

                    return false;
                }

                elapsedTime = currentDT.Subtract(initDT);
                elapsedDays = elapsedTime.TotalDays;

                // For example, 13.5 days after install gives false, and 14.0 days gives true.
                if (elapsedDays >= constDaysToDisplayOptIn)
                {
                    Trace.WriteLine("CheckOptInDate returning true: time to opt in");
                    return true;
                }
            }

            catch (Exception excep5)
            {
                Trace.WriteLine("CheckOptInDate exception error is " + excep5.Message);
                return false;
            }

            Trace.WriteLine("CheckOptInDate returning false");
            return false;
        }

        /// <summary>
        /// Builds the path as the port name plus ".xml" inside `prodPath`, so each port gets its
        /// own file. For example, port "USB001" gives "&lt;prodPath&gt;\USB001.xml".
        /// </summary>
        private string GetScheduleKeeperFile(string prodPath, string portName, bool isNetworked)
        {
            string filename = string.Empty;

            filename = portName + ".xml";

            string resultFileName = Path.Combine(prodPath, filename);

            Trace.Write("Exiting GetScheduleKeeperFile, returning: " + resultFileName);

            return resultFileName;
        }

        /// <summary>
        /// Flips the user's choice through the helper. When the user is opted in, the helper is
        /// started with /optout. Otherwise the schedule file is reset to defaults first and the
        /// helper is started with /optin and the port. The call waits for the helper to exit, so
        /// callers can reload the file as soon as it returns.
        /// </summary>
        private void ToggleUserOpt(bool userOptedIn, string path, string prodFile, string driverName, string portName, bool bIsNetworked)
        {
            string commandLine = string.Empty;
            string quote = "\"";

            if (userOptedIn == true)
            {
                commandLine = "/optout /prod " + quote + driverName + quote + " /prodfile " + quote + prodFile + quote;
            }
            else
            {
                // `path` and `portName` resolve to the same file that `prodFile` names when called
                // from `RunScheduler`.
                InitScheduler(path, portName, bIsNetworked);
                commandLine = "/optin /prod " + quote + driverName + quote + " /prodfile " + quote + prodFile + quote + " /port " + quote + portName + quote;
            }

            // Get the current application.
            Process currentProcess = Process.GetCurrentProcess();

            // Get the AutoOptIn executable.
            string executablePath = Assembly.GetExecutingAssembly().Location;
            string executableDirectory = Path.GetDirectoryName(executablePath);
            string executableFullPath = Path.Combine(executableDirectory, @"RALNELIA.exe");

            Trace.WriteLine("calling <" + executableFullPath + "> with params <" + commandLine + ">");

            try
            {
                // Only need to start the process now--the UI will take care
                // of kicking off the scan if necessary.
                using (Process process = Process.Start(executableFullPath, commandLine))
                {
                    if (process != null)
                    {
                        process.WaitForExit();
                    }
                }
            }
            catch (Exception excep6)
            {
                Trace.WriteLine("Error ToggleUserOpt: " + excep6.Message + "[" + excep6.StackTrace + "]");
            }
        }

        /// <summary>
        /// Public entry point for one device; it always returns true. On the first run it only
        /// creates the schedule file. On later runs it toggles the opt choice if asked, collects
        /// when the user has opted in, or shows the opt-in prompt when it is due. The device's
        /// fields are cached in the instance fields first.
        /// </summary>
        public bool RunScheduler(ClientDevice device, IHPLaserJetService serviceInstance, bool useTestServer, bool optToggle)
        {
            _theDevice =  device;
            _portName =   device.PortName;	
            _productName = device.DriverName;
            _isNetworked = device.IsNetworked;

	        _useTestServer = useTestServer;

            Trace.WriteLine("Enter RunScheduler for " + device.PortName);

            // Find the path for the product files.
            string appLocalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\HPLJUT");
            string prodPath = Path.Combine(appLocalPath, device.DriverName);

            if (!Directory.Exists(prodPath))
            {
                // Create it.
                Directory.CreateDirectory(prodPath);

                // Give everyone full control.
                OSUtils.AddDirectorySecurity(prodPath.ToString(), System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow);
            }

            string schedulekeeperFilePath = GetScheduleKeeperFile(prodPath, device.PortName, device.IsNetworked);

            Trace.WriteLine("ScheduleKeeper file is:" + schedulekeeperFilePath);

            // A missing file is treated as a first run; see the else branch.
            if (File.Exists(schedulekeeperFilePath))
            {
		        // Load the product file.
		        SchedulerData ds = new SchedulerData();
		        ds = LoadSchedulerData(schedulekeeperFilePath);
                    Trace.WriteLine("ProdFile loaded");

                if( optToggle == true )
                {
                    //toggle the user opt...
                    ToggleUserOpt(ds.OptedIn, prodPath, schedulekeeperFilePath, device.DriverName, device.PortName, device.IsNetworked);
                    // The helper has changed the file, so the record loaded above is stale.
                    ds = LoadSchedulerData(schedulekeeperFilePath);   // load updated prod file
                }

                // Prompt displayed but not opted in matches neither branch, so nothing happens on
                // this run.
                if( ds.OptInDisplayed && ds.OptedIn )
                {
                    // Need to collect data now?
                    LedmXmlObjectManager xml = new LedmXmlObjectManager(device, device.DevGuid, serviceInstance, device.IsConnected );
                    DataCollector dataCollector = new DataCollector(xml);
                    HPUTWebRequest webRequest = new HPUTWebRequest();

                    HPUTWebResponse webResponse = new HPUTWebResponse();
                    DataUploader uploader = new DataUploader(webRequest, webResponse);

                    CollectData(ds, schedulekeeperFilePath, device, serviceInstance, dataCollector, uploader );
                }
                else if (!ds.OptInDisplayed && CheckOptInDate(ds))
                {

                    // Get the current application.
                    Process currentProcess = Process.GetCurrentProcess();
                    // Get the AutoOptIn executable.
                    string executablePath = Assembly.GetExecutingAssembly().Location;
                    string executableDirectory = Path.GetDirectoryName(executablePath);
                    string executableFullPath = Path.Combine(executableDirectory, @"RALNELIA.exe");

                    // Build the parameters.
                    string quote = "\"";
                    string commandLine = "/optin /prod " + quote + device.DriverName + quote + " /prodfile " + quote + schedulekeeperFilePath + quote + " /port " + quote + device.PortName + quote;

                    // Open the process.
                    {
                        Trace.WriteLine("calling <" + executableFullPath + "> with params <" + commandLine + ">");

                        try
                        {
                            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(executableFullPath, commandLine))
                            {
                                process.WaitForExit();
                            }
                        }
                        catch
                        {
                            Trace.WriteLine("Exception while starting optIn Exe");
                        }
                    }

                    // The record is reloaded to see whether the user accepted in the helper; if
                    // so, data is collected in this same run.
                    ds = LoadSchedulerData(schedulekeeperFilePath);   // load updated prod file

                    if (ds.OptInDisplayed && ds.OptedIn)
                    {

                        LedmXmlObjectManager xml = new LedmXmlObjectManager( device, device.DevGuid, serviceInstance, device.IsConnected);
                		DataCollector dataCollector = new DataCollector(xml);
                		HPUTWebRequest webRequest = new HPUTWebRequest();

                		HPUTWebResponse webResponse = new HPUTWebResponse();
                		DataUploader uploader = new DataUploader(webRequest, webResponse);

                        CollectData(ds, schedulekeeperFilePath, device, serviceInstance, dataCollector, uploader);
                    }
                }
            }
            else
            {
                Trace.WriteLine("RunScheduler: running first time");
                // The prompt is not shown on the first run. It is first shown on a run at least 14
                // days after this one.
                InitScheduler(prodPath, device.PortName, device.IsNetworked);
            }

            HPDebug.DebugOutput.WriteLine("Exit RunScheduler", 5);
        	
	        return true;
        }

        /// <summary>
        /// Deletes the driver's folder contents for this port and then the folder, returning true
        /// even when some deletions fail.
        /// </summary>
        public bool RemoveDataFiles(ClientDevice device)
	    {
            _theDevice = device;
            _portName = device.PortName;
            _productName = device.DriverName;
            _isNetworked = device.IsNetworked;

            Trace.WriteLine("Enter RemoveDataFile for " + device.PortName);

            // Find the path for the product files.
            string appLocalPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\HPLJUT");
            string prodPath = System.IO.Path.Combine(appLocalPath, device.DriverName);

            if (!System.IO.Directory.Exists(prodPath))
            {
                // Nothing was ever written for this driver.
                return true;
            }

            // Matches every file whose name starts with the port name, including that port's
            // schedule file.
            string constLocalFileSpecifier = device.PortName + '*';

            Trace.Write("RemoveDataFiles looping through: <" + prodPath + ">");
            DirectoryInfo nfoDir = new DirectoryInfo(prodPath);
            Trace.Write("search token: <" + constLocalFileSpecifier + ">");

            FileInfo[] nfoFiles = nfoDir.GetFiles(constLocalFileSpecifier);

            string fileSpecifierLocal = string.Empty;
            foreach (FileInfo nfoFile in nfoFiles )
            {
                try
                {
                    Trace.Write("RemoveDataFiles deleting: <" + nfoFile.Name + ">");
                    fileSpecifierLocal = Path.Combine(prodPath, nfoFile.Name);
                    File.Delete(fileSpecifierLocal);
                }

                catch (Exception)
                {
                }
            }

            try
            {
                // This is a non-recursive delete, so it throws IOException and the folder stays
                // while other ports' files remain in it.
                System.IO.Directory.Delete(prodPath);
            }
            catch (IOException excep7)
            {
                Trace.WriteLine("RemoveDataFiles could not remove folder: " + excep7.Message);
            }

            return true;
        }
    }
    // end of public class ScheduleManager 
}
