/*
 * Runs as a one-shot startup handler: it sets the resource culture, lets a single instance proceed
 * through a named mutex, parses command-line switches, shows at most one of the opt-in, opt-out or
 * transmission-notification dialogs, records the outcome and shuts the application down. Scheduler
 * state is loaded from the /prodfile XML file before any dialog, edited in memory, and written
 * back whole by UpdateScheduleKeeper, so fields not touched here survive the rewrite. Choosing to
 * participate also copies the public static answer fields into a SegmentationData object and
 * serializes it to a per-port file under the common application data folder.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using System.Windows;

namespace RALNELIA
{
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using Com.HP.App.BraraTia;
    using RALNELIA.UIData;

    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// SynchSegmentationData copies these answer fields into the segmentation file. This file
        /// assigns only product, prodFile and optionedIn, so these keep their initial values unless
        /// other code sets them.
        /// </summary>
        public static string typeCountryCode = "";
        public static int typeWhere = 0;
        public static int typePrinters = 0;
        public static int typePeople = 0;
        public static int typeUsed = 0;
        public static int typeIndustry = 0;

        public static bool notifyTransmission = false;
        public static bool futureParticipate = false; 
        public static bool futureContact = false;
        public static bool futureAssociate = false;

        public static string futureEmail = " ";

        public static string product = "";
        public static bool optionedIn = false;

        /// <summary>
        /// After the OptIn dialog closes, Main branches on these two flags: either one records
        /// OptedIn false, and if neither is set the user is treated as participating.
        /// </summary>
        public static bool remindOptIn = false;
        public static bool declineOptIn = false;   // Disable opt-in screen and do not participate

        /// <summary>
        /// Copied into OptInTransmitApproved after the transmission-notification dialog closes.
        /// </summary>
        public static bool transmitApproved = false;

        /// <summary>
        /// If this is false at the end of Main, the scheduler file is rewritten with OptedIn and
        /// OptInDisplayed both false, after any dialog branch has already written it.
        /// </summary>
        public static bool passOptInPg = true;
        public static string prodFile = "";

         /// <summary>
         /// Has the Startup event handler signature and reads its switches from e.Args. Each path
         /// that returns normally ends by calling Shutdown.
         /// </summary>
         private void Main(object sender, StartupEventArgs e)
        {
            // declarations
            SegmentationData dumpSegData = new SegmentationData();
            SchedulerData dumpScheduleData = new SchedulerData();
            string port = string.Empty;
            string prodSeries = string.Empty;
            string prodArg = string.Empty;
            string culture = string.Empty;
            string schedFile = string.Empty;

            bool showOptIn = false;
            bool optOut = false;
            bool showNotification = false;
            bool runTest = false;
            string[] arguments = e.Args;
            int arglength = e.Args.Length;

            Trace.WriteLine("Entering UI Main before args processing");

            LanguageMap languageMap = new LanguageMap();
            // The value returned by MapLanguageID is used as an LCID to build the culture. Both
            // the resource class and the thread are switched so that dialogs load matching
            // strings.
            int enumInt = languageMap.MapLanguageID(Thread.CurrentThread.CurrentUICulture.LCID);

            Trace.WriteLine("MIVIFEN UI languageID: " + enumInt);
            CultureInfo ci = new CultureInfo(enumInt);
            Trace.WriteLine("MIVIFEN setting resource culture: " + ci.EnglishName + "code:" + ci.LCID);
            RALNELIA.Resources.Resource.Culture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;


            // check if RALNELIA is already running. if so, return without performing anything. 
             
            bool createdNew = false;
            string sHelpFileMutex = "RALNELIA.EXE";
            // initiallyOwned is true, so the first instance holds the mutex until the ReleaseMutex
            // call near the end, and any later launch sees createdNew false.
            Mutex mtxHelp = new Mutex(true, sHelpFileMutex, out createdNew);
            if (!createdNew)
            {
                Trace.WriteLine("RALNELIA: not first instance running, return");
                // Shutdown does not leave this method by itself, hence the return that follows.
                Application.Current.Shutdown();
                return;
            }

            // parse args and prepare for possible data scrub
            if ((arguments != null) && (arguments.Length != 0))
            {


                // Only one of the four mode switches takes effect, tested in the order /optin,
                // /optout, /transnotify, /testui; for example "/optout /optin" selects the opt-in
                // dialog.
                if (Array.IndexOf(arguments, "/optin") >= 0)
                {
                    showOptIn = true;
                    Trace.WriteLine("UI Main: /optin arg processed");
                }
                else if (Array.IndexOf(arguments, "/optout") >= 0)
                {
                    optOut = true;
                    Trace.WriteLine("UI Main: /optout arg processed");
                }
                else if (Array.IndexOf(arguments, "/transnotify") >= 0)
                {
                    showNotification = true;
                    Trace.WriteLine("UI Main: /transnotify arg processed");
                }
                else if (Array.IndexOf(arguments, "/testui") >= 0)
                {
                    runTest = true;
                    Trace.WriteLine("UI Main: /testui arg processed");
                }

                // Each value switch takes the next argument as its value, and a switch given as
                // the last argument is ignored because argIndex + 1 must be inside the array. For
                // "/prod X /port USB001", prodArg becomes X and port becomes USB001.
                int argIndex = Array.IndexOf(arguments, "/prod");
                int argIndex2 = Array.IndexOf(arguments, "/culturetest");

                if (arglength > 0)
                {
                    if ((argIndex >= 0) && (argIndex < arglength) && (argIndex + 1 < arglength))
                    {
                        prodArg = (string)arguments.GetValue(argIndex + 1);
                        Trace.WriteLine("UI Main: /prod passed in " + prodArg);
                        product = prodArg;
                    }
                    if ((argIndex2 >= 0) && (argIndex2 < arglength) && (argIndex2 + 1 < arglength))
                    {
                        culture = (string)arguments.GetValue(argIndex2 + 1);
                        Trace.Write("LJUTScheduler: args culture = " + culture);
                        // /culturetest overrides the culture chosen from the OS above. An
                        // unrecognized culture name makes the CultureInfo constructor throw.
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                        RALNELIA.Resources.Resource.Culture = Thread.CurrentThread.CurrentUICulture;
                    }

                }

                int argIndex3 = Array.IndexOf(arguments, "/port");
                if ((arglength > 0) && (argIndex3 >= 0) && (argIndex3 < arglength) && (argIndex3 + 1 < arglength))
                {
                    port = (string)arguments.GetValue(argIndex3 + 1);
                    Trace.WriteLine("UI Main: /port passed in " + port);
                } 

                // This arg is used when testing the UI without starting app from C# program
                int argIndex4 = Array.IndexOf(arguments, "/prodfile");
                if ((arglength > 0) && (argIndex4 >= 0) && (argIndex4 < arglength) && (argIndex4 + 1 < arglength))
                {
                    // Without /prodfile, schedFile stays empty: LoadSchedulerData then returns
                    // defaults because File.Exists is false, and each UpdateScheduleKeeper call
                    // fails inside its try block and only traces the error.
                    schedFile = (string)arguments.GetValue(argIndex4 + 1);
                    prodFile = schedFile;
                    Trace.WriteLine("UI Main: /prodfile passed in " + schedFile);
                }


                // This block used for developers to check opt-in page before putting it into production
                if (runTest)
                {
                    // Shown before any mode dialog, with no result recorded; the selected mode
                    // branch still runs afterwards.
                    OptIn test = new OptIn();

                    test.ShowDialog();
                }

                // Loaded before any dialog so that the later whole-file rewrites keep every field
                // this method does not change.
                dumpScheduleData = LoadSchedulerData(schedFile);

                if (showNotification)
                {
                    TransNotification scrubTransNotify = new TransNotification();
                    scrubTransNotify.ShowDialog();
                    // The static fields are read only after ShowDialog returns.
                    dumpScheduleData.TransmissionNotification = notifyTransmission;
                    dumpScheduleData.OptInTransmitApproved = transmitApproved;
                    UpdateScheduleKeeper(schedFile, dumpScheduleData);
                }

                else if (showOptIn)
                {
                    Trace.WriteLine("Ui Main: calling OptIn");
                    OptIn scrubOptIn = new OptIn();

                    scrubOptIn.ShowDialog();

                    if ((declineOptIn) || (remindOptIn))
                    {
                        Trace.WriteLine("Updating the schedule keeper file: " + schedFile);
                        optionedIn = false;
                        dumpScheduleData.OptedIn = optionedIn;

                        if (remindOptIn)
                        {
                            dumpScheduleData.OptInRemindLater = remindOptIn;

                            DateTime myDateTimeUtcNow = DateTime.UtcNow;
                            // The reminder starts ten days after the current UTC time. It is
                            // stored as a string formatted with the thread's current culture,
                            // which the UI-culture changes above leave unaltered.
                            DateTime remindLaterStartTime = myDateTimeUtcNow.AddDays(10);

                            dumpScheduleData.OptInRemindStartDate = remindLaterStartTime.ToString();
                        }
                        // A decline marks the page as displayed (true), while remind-later leaves
                        // it false.
                        dumpScheduleData.OptInDisplayed = !remindOptIn;
                        UpdateScheduleKeeper(schedFile, dumpScheduleData);
                    }

                    else
                    {    // create dir and segmentation file if user chose to participate
                        // The resulting file is
                        // <CommonApplicationData>\IXVEVO\ZALTABEX\<prod>\<port>SD.xml. For
                        // example, port "USB001" gives "USB001SD.xml".
                        string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\ZALTABEX");
                        // Path.Combine with an empty prodArg returns appDataFolder unchanged, so
                        // without /prod the file is written directly into that folder.
                        string installDir = Path.Combine(appDataFolder, prodArg);

                        // Check to see if directory exists, if not create it
                        if (!Directory.Exists(installDir))
                        {
                            // Access rights are added only when the directory is created here; a
                            // directory that already exists keeps its permissions.
                            Directory.CreateDirectory(installDir);
                            OSUtils.AddDirectorySecurity(installDir.ToString(), FileSystemRights.FullControl, AccessControlType.Allow);
                        }
                        // Without /port, the file name is just "SD.xml".
                        appDataFolder = installDir + "\\" + port + "SD.xml";

                        optionedIn = true;
                        // The static answer fields are read at this point, after the dialog has
                        // closed.
                        dumpSegData = this.SynchSegmentationData();     // grab deflt/opt-in data to be written to file
                        // The scheduler update below runs whether or not this write succeeds.
                        WriteSegmentationData(dumpSegData, appDataFolder);   // write Segmentation data file 

                        dumpScheduleData.OptedIn = optionedIn;     // write Scheduler data file
                        dumpScheduleData.OptInDisplayed = true;

                        Trace.WriteLine("Setting OptedIn to " + dumpScheduleData.OptedIn.ToString() + " and OptInDisplayed to true");

                        UpdateScheduleKeeper(schedFile, dumpScheduleData);
                    }
                }

               else if (optOut)
               {
                    Trace.WriteLine("Ui Main: calling Opt Out");
                    OptOut scrubOptOut = new OptOut();
                    scrubOptOut.ShowDialog();
                    // Declining in the opt-out dialog leaves the user opted out. Otherwise the
                    // user stays opted in.
                    optionedIn = !declineOptIn;
                    dumpScheduleData.OptedIn = optionedIn;
                    dumpScheduleData.OptInDisplayed = true;
                    Trace.WriteLine("Setting OptedIn to " + dumpScheduleData.OptedIn.ToString() + " and OptInDisplayed to false");
                    UpdateScheduleKeeper(schedFile, dumpScheduleData);
                }

                Trace.WriteLine("Exiting UI Main");
            }


            // This check also runs when no arguments were given; in that case schedFile is empty.
            if (passOptInPg == false)
            {
                Trace.WriteLine("passOptInPg value is false so setting OptedIn to false and OptInDisplayed to false");
                dumpScheduleData.OptedIn = false;
                dumpScheduleData.OptInDisplayed = false;
                UpdateScheduleKeeper(schedFile, dumpScheduleData);
            }

            // need to release mutex to allow subsequent instances to run
            if (createdNew)
            {
                // Reaching this point means createdNew is true, because the other case returned
                // earlier.
                Trace.WriteLine("RALNELIA:release the mutex of RALNELIA.exe");
                mtxHelp.ReleaseMutex();
            }

            // since installer is launching this EXE, need to shutdown process
            Application.Current.Shutdown();           

        } // end of App Main


        // Create the SegmentationData object that will be dumped to the Segmentation XML data file
        private SegmentationData SynchSegmentationData()
        {
            // Builds a fresh object from the static fields, so it holds the survey answers
            // together with the notification and contact choices as they stand when it is called.
            SegmentationData dumpData = new SegmentationData();

            // grab existing user selections for anonymous data collection (assumed they may have already provided data)
            dumpData.LJUTCountryCode = typeCountryCode;
            dumpData.LJUTWhere       = typeWhere;
            dumpData.LJUTPrinters    = typePrinters;
            dumpData.LJUTPeople      = typePeople;
            dumpData.LJUTUsed        = typeUsed;
            dumpData.LJUTIndustry    = typeIndustry;

            dumpData.LJUTNotifyTransmission = notifyTransmission;
            dumpData.LJUTFutureParticipate  = futureParticipate;
            dumpData.LJUTFutureContact      = futureContact;
            dumpData.LJUTFutureAssociate    = futureAssociate;
            dumpData.LJUTCustEmail          = futureEmail;

            return dumpData;
        }

        // Create the Segmentation xml file and write data that is in definedSegData object variable
        private bool WriteSegmentationData(SegmentationData data, string segFilename)
        {

            try
            {
                // A StreamWriter opened with only a path overwrites any existing file. Any
                // exception is traced and reported as a false return.
                XmlSerializer dataSerialize = new XmlSerializer(typeof(SegmentationData));
                TextWriter dataTextWriter = new StreamWriter(segFilename);
                dataSerialize.Serialize(dataTextWriter, data);
                dataTextWriter.Close();       
            }
            catch (Exception ex)
            {
                Trace.WriteLine("App.xaml.cs error in Write Segmentation:" + ex.Message);
                return false;
            }

            Trace.WriteLine("Ui Main: Exiting WriteSegmentationData");

            return true;
        }

        private SchedulerData LoadSchedulerData(string dataPath)
        {
            Trace.WriteLine("LoadSchedulerData: ScheduleKeeper file is:" + dataPath);

            SchedulerData schedulerData = new SchedulerData();

            // A missing file, an empty path or a failed read all produce a new SchedulerData with
            // default values. The exception is traced and not rethrown.
            if (File.Exists(dataPath))
            {
                try
                {
                    XmlSerializer dataSerialize = new XmlSerializer(typeof(SchedulerData));
                    using (TextReader dataTextReader = new StreamReader(dataPath))
                    {
                        // DTD processing is prohibited and no resolver is set, so a document that
                        // contains a DTD throws, and the catch turns that into the default result.
                        XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                        object dataObject = dataSerialize.Deserialize(XmlReader.Create(dataTextReader, readerSettings));
                        schedulerData = (SchedulerData)dataObject;
                        dataTextReader.Close();
                    }
                    Trace.WriteLine("SchedulerData finished loading file into schedulerData");

                }
                catch (Exception ex)
                {
                    Trace.WriteLine("LoadSchedulerData exception error is " + ex.Message);
                }
             }
          
            return schedulerData;
        }

    // Write to ScheduleKeeper xml file for changes made during OptIn/OptOut
        private void UpdateScheduleKeeper(string updateFile, SchedulerData updateData)
        {
            Trace.WriteLine("UpdateScheduleKeeper entering");
            try
            {
                // The whole object is serialized over the file's previous contents, so any field
                // left at its default in updateData replaces the value the file held.
                XmlSerializer dataSerialize = new XmlSerializer(typeof(SchedulerData));
                TextWriter dataTextWriter = new StreamWriter(updateFile);
                dataSerialize.Serialize(dataTextWriter, updateData);
                dataTextWriter.Close(); 
            }
            catch (Exception ex)
            {
                Trace.WriteLine("UpdateScheduleKeeper exception error is " + ex.Message);
            }
            
        }
    }
}
