/*
 * Exercises the scheduler that decides, from a per-printer XML keeper file, when to ask the opt-in
 * question and when to collect and upload printer data. SchedulerTestBase fixes the driver and
 * port names, builds the keeper file path under CommonApplicationData and serializes SchedulerData
 * to and from it. TraceLog captures Trace output so tests can assert on the launch command lines
 * the scheduler writes. ScheduleManagerTests call RunScheduler, and reach the private CollectData
 * and CheckOptInDate by reflection, with collector and uploader classes that count calls.
 * LJUTSchedulerTests run the static Main in this process against an installed printer, and every
 * test deletes the product folder on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using Com.HP.App.BraraTia;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.IPG.HPLJUTBES;
using Com.HP.IPG.HPLJUTSCH;
using LedmPrinter;
using PrinterInstaller;
using Xunit;

namespace Tests.Scheduler
{
    /// <summary>
    /// The product folder of a printer only the tests install, under CommonApplicationData as the
    /// scheduler names it; each test leaves it (and the printer's registry entry) as it found them.
    /// </summary>
    public abstract class SchedulerTestBase : IDisposable
    {
        /// <summary>
        /// The scheduler gets the same pair through Device(), so the path built here is the one it
        /// reads and writes.
        /// </summary>
        protected const string Driver = "Tests 005 Driver";
        protected const string Port = "TESTS005_PORT";
        /// <summary>
        /// The result is a product folder under CommonApplicationData whose last segment is the
        /// driver name, and Dispose deletes this folder recursively.
        /// </summary>
        protected static readonly string ProdPath = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\HPLJUT"), Driver);
        /// <summary>
        /// There is one keeper file per port inside the product folder, named after the port with
        /// an .xml extension.
        /// </summary>
        protected static readonly string KeeperFile = Path.Combine(ProdPath, Port + ".xml");
        /// <summary>
        /// xUnit builds a new instance for each test, and the listener registers when it is
        /// constructed, so Text holds only trace written during this test.
        /// </summary>
        protected readonly TraceLog Log = new TraceLog();

        protected static ClientDevice Device()
        {
            return new ClientDevice { DriverName = Driver, PortName = Port };
        }

        /// <summary>
        /// This throws if the file is missing or is not valid SchedulerData XML, so a test fails
        /// here instead of on a later assertion.
        /// </summary>
        protected static SchedulerData Read(string file)
        {
            using (var reader = new StreamReader(file))
                return (SchedulerData)new XmlSerializer(typeof(SchedulerData)).Deserialize(reader);
        }

        protected static void Write(string file, SchedulerData data)
        {
            // The folder is created first because StreamWriter cannot create missing directories,
            // and tests start with the product folder deleted.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var writer = new StreamWriter(file))
                new XmlSerializer(typeof(SchedulerData)).Serialize(writer, data);
        }

        /// <summary>Opted in and shown, due yesterday, installed 30 days ago.</summary>
        protected static SchedulerData OptedIn(bool notification)
        {
            // Dates are stored as DateTime.ToString() text, which drops fractions of a second;
            // this is why the range assertions elsewhere start one second before the captured
            // time. A transmission date of yesterday makes the data due.
            return new SchedulerData
            {
                FirstInstallDate = DateTime.UtcNow.AddDays(-30).ToString(), OptedIn = true, OptInDisplayed = true,
                TransmissionNotification = notification, OptInRemindStartDate = DateTime.UtcNow.ToString(),
                OptInTransmissionDate = DateTime.UtcNow.AddDays(-1).ToString()
            };
        }

        /// <summary>
        /// This reaches private instance methods by name. A wrong name makes GetMethod return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets a test see the invoked method's own
                // exception type instead of TargetInvocationException.
                throw ex.InnerException;
            }
        }

        /// <summary>Runs HPLJUTSCH's Main with these arguments, in this process.</summary>
        protected static void RunMain(params string[] args)
        {
            // Main keeps its named mutex until the collector closes it; a later Main must not see it.
            GC.Collect();
            // Waiting for finalizers lets the collected mutex object release its handle before
            // Main asks for the same name again.
            GC.WaitForPendingFinalizers();
            // Main is private and static and takes one string[] parameter, so args is wrapped in
            // an object[] to stop Invoke from spreading it into separate arguments.
            typeof(LJUTScheduler).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        public virtual void Dispose()
        {
            // The listener is unregistered first so that trace from later tests does not reach
            // this instance.
            Log.Dispose();
            // The recursive delete removes the keeper file and anything else written there, so the
            // next test starts from a first-run state.
            if (Directory.Exists(ProdPath))
                Directory.Delete(ProdPath, true);
        }
    }

    /// <summary>Keeps what the scheduler traces: the command lines it starts RALNELIA.exe with.</summary>
    public sealed class TraceLog : TraceListener
    {
        /// <summary>
        /// This accumulates every Write and WriteLine since construction and is never cleared.
        /// </summary>
        private readonly StringWriter m_text = new StringWriter();

        /// <summary>
        /// Trace.Listeners is process-wide, so this captures trace from any code in the process
        /// until the listener is disposed.
        /// </summary>
        public TraceLog() { Trace.Listeners.Add(this); }

        public string Text { get { return m_text.ToString(); } }

        public override void Write(string message) { m_text.Write(message); }

        public override void WriteLine(string message) { m_text.WriteLine(message); }

        protected override void Dispose(bool disposing)
        {
            // Removal matters because the global collection outlives the test; a listener left in
            // it would keep collecting text.
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Counts CollectData calls and returns Result, so a test chooses success or failure and checks
    /// whether collection was reached.
    /// </summary>
    public class FakeCollector : IDataCollector
    {
        public bool Result = true;
        public int Calls;

        public bool CollectData(ClientDevice device, IHPLaserJetService serviceInstance) { Calls++; return Result; }
    }

    /// <summary>
    /// Same pattern for uploads; every argument is ignored.
    /// </summary>
    public class FakeUploader : IDataUploader
    {
        public bool Result = true;
        public int Calls;

        public bool UploadData(string driverName, string portName, bool isNetworked, bool deleteDataFile, bool useTestServer) { Calls++; return Result; }
    }

    public class ScheduleManagerTests : SchedulerTestBase
    {
        [Fact]
        public void FirstRunWritesTheScheduleKeeperFileNotOptedIn()
        {
            DateTime before = DateTime.UtcNow;
            // There is no keeper file yet. The expected result is a new file that is not opted in
            // and not displayed, with the reminder about 14 days ahead and no launch line. The
            // fourth argument is false here and true in the toggle tests.
            new ScheduleManager().RunScheduler(Device(), null, false, false);

            SchedulerData data = Read(KeeperFile);
            Assert.False(data.OptedIn);
            Assert.False(data.OptInDisplayed);
            Assert.True(data.TransmissionNotification);
            // The range runs from 14 days after the captured start, less one second for the
            // dropped fraction, up to 14 days after now.
            Assert.InRange(DateTime.Parse(data.OptInRemindStartDate), before.AddDays(14).AddSeconds(-1), DateTime.UtcNow.AddDays(14));
            Assert.DoesNotContain("RALNELIA.exe", Log.Text);
        }

        [Theory]
        [InlineData(true, "/optout /prod \"" + Driver + "\" /prodfile ")]
        [InlineData(false, "/optin /prod \"" + Driver + "\" /prodfile ")]
        public void OptToggleStartsTheOtherChoice(bool optedIn, string commandLine)
        {
            SchedulerData data = OptedIn(false);
            data.OptedIn = optedIn;
            // Moving the transmission date five days ahead keeps the run from being due, so only
            // the toggle's effect is observed.
            data.OptInTransmissionDate = DateTime.UtcNow.AddDays(5).ToString();
            Write(KeeperFile, data);

            new ScheduleManager().RunScheduler(Device(), null, false, true);

            // Expected trace for OptedIn true: /optout, the quoted driver, /prodfile and the
            // quoted keeper path. For false the switch is /optin.
            Assert.Contains("RALNELIA.exe> with params <" + commandLine + "\"" + KeeperFile + "\"", Log.Text);
            // Opting in starts over from a fresh schedule keeper file.
            Assert.Equal(optedIn, Read(KeeperFile).OptInDisplayed);
        }

        [Fact]
        public void OptToggleRewritesAMalformedScheduleKeeperFile()
        {
            Directory.CreateDirectory(ProdPath);
            // An unclosed root element makes deserialization fail. The toggle run is expected to
            // replace it with a new file whose OptInDisplayed is false.
            File.WriteAllText(KeeperFile, "<SchedulerData>");

            new ScheduleManager().RunScheduler(Device(), null, false, true);

            Assert.False(Read(KeeperFile).OptInDisplayed);
        }

        [Fact]
        public void NotificationOnStartsTransnotifyAndUploadsNothingWithoutApproval()
        {
            SchedulerData data = OptedIn(true);
            Write(KeeperFile, data);
            var collector = new FakeCollector();
            var uploader = new FakeUploader();

            // Arguments follow CollectData's parameter order: loaded data, file path, device, a
            // null service, then the collector and uploader.
            Call(new ScheduleManager(), "CollectData", data, KeeperFile, Device(), null, collector, uploader);

            Assert.Contains("RALNELIA.exe> with params </transnotify /prod \"" + Driver + "\" /prodfile \"" + KeeperFile + "\" /port \"" + Port + "\">", Log.Text);
            // With notification on, the run only launches the transnotify command: both counts
            // stay at zero and the stored date is unchanged.
            Assert.Equal(0, collector.Calls + uploader.Calls);
            Assert.Equal(data.OptInTransmissionDate, Read(KeeperFile).OptInTransmissionDate);
        }

        [Theory]
        [InlineData(1, true, true, 0, 0, false)]   // not yet due
        [InlineData(-1, true, true, 1, 1, true)]   // due: collected, uploaded, next date written
        [InlineData(-1, true, false, 1, 1, false)] // upload failed: the same date again next run
        [InlineData(-1, false, true, 1, 0, false)] // nothing collected, nothing sent
        public void CollectDataUploadsWhenDueAndMovesTheDate28Days(int dueInDays, bool collected, bool uploaded, int collectCalls, int uploadCalls, bool moved)
        {
            SchedulerData data = OptedIn(false);
            // Example row (-1, true, false): due yesterday, collection succeeds and upload fails,
            // so both counts are 1 and the stored text equals the original.
            data.OptInTransmissionDate = DateTime.UtcNow.AddDays(dueInDays).ToString();
            Write(KeeperFile, data);
            var collector = new FakeCollector { Result = collected };
            var uploader = new FakeUploader { Result = uploaded };

            DateTime before = DateTime.UtcNow;
            Call(new ScheduleManager(), "CollectData", data, KeeperFile, Device(), null, collector, uploader);

            Assert.Equal(collectCalls, collector.Calls);
            Assert.Equal(uploadCalls, uploader.Calls);
            // The date is read back from the file, so the test checks what was persisted rather
            // than the object in memory.
            DateTime next = DateTime.Parse(Read(KeeperFile).OptInTransmissionDate);
            // Moved means 28 days from the run, within one second. Otherwise next.ToString()
            // equals the original because the text round-trips through Parse at second precision.
            if (moved)
                Assert.InRange(next, before.AddDays(28).AddSeconds(-1), DateTime.UtcNow.AddDays(28));
            else
                Assert.Equal(data.OptInTransmissionDate, next.ToString());
        }

        [Theory]
        [InlineData(13, false, 0, false)]   // too early to ask
        [InlineData(15, false, 0, true)]    // 14 days after the install
        [InlineData(20, true, 1, false)]    // "remind me later" waits for its date
        [InlineData(20, true, -1, true)]
        [InlineData(1827, false, 0, false)] // after five years: opted out, never asked
        public void CheckOptInDateAsksAfter14DaysOrAtTheReminder(int installedDaysAgo, bool remindLater, int remindInDays, bool expected)
        {
            SchedulerData data = OptedIn(false);
            // Each row starts from the question not yet shown. Row (20, true, -1) has a reminder
            // start of yesterday, so the question is asked; with +1 it waits.
            data.OptInDisplayed = false;
            data.FirstInstallDate = DateTime.UtcNow.AddDays(-installedDaysAgo).ToString();
            data.OptInRemindLater = remindLater;
            data.OptInRemindStartDate = DateTime.UtcNow.AddDays(remindInDays).ToString();

            Assert.Equal(expected, (bool)Call(new ScheduleManager(), "CheckOptInDate", data));
            // Only installs older than 1826 days expect the method to mark the question shown and
            // set OptedIn to false. Row 1827 shows this, while younger rows keep the values set
            // above.
            Assert.Equal(installedDaysAgo > 1826, data.OptInDisplayed);
            Assert.Equal(installedDaysAgo <= 1826, data.OptedIn);
        }

        [Fact]
        public void CheckOptInDateDoesNotAskWhenTheFileHoldsNoDate()
        {
            SchedulerData data = OptedIn(false);
            // The expected result is false, not an exception.
            data.FirstInstallDate = "";
            Assert.False((bool)Call(new ScheduleManager(), "CheckOptInDate", data));
        }
    }

    /// <summary>
    /// HPLJUTSCH.exe's Main, with the installer stand-in's printer of the test driver.
    /// </summary>
    public class LJUTSchedulerTests : SchedulerTestBase
    {
        /// <summary>
        /// The installer registers this printer name, and Dispose removes it after each test.
        /// </summary>
        private const string Printer = "Tests 005 Printer";

        [Fact]
        public void ASecondInstanceExitsAtOnce()
        {
            // Holding the named mutex with initial ownership makes Main find another instance and
            // return, so nothing is written and the product folder must not exist.
            using (new Mutex(true, "HPLJUTSCH.EXE"))
            {
                RunMain("/prod", Driver, "/port", Port);
            }
            Assert.Contains("not first instance running", Log.Text);
            Assert.False(Directory.Exists(ProdPath));
        }

        [Fact]
        public void WithoutProdItRunsForEachProductFolderAndPortFile()
        {
            // Installed 20 days ago: due for the opt-in question, which needs no printer.
            Installer.Install(Printer, Driver, Port, "127.0.0.1:9");
            // Not opted in, not shown and installed 20 days ago is past the 14-day mark, so the
            // run launches the /optin command.
            SchedulerData data = OptedIn(false);
            data.OptedIn = data.OptInDisplayed = false;
            data.FirstInstallDate = DateTime.UtcNow.AddDays(-20).ToString();
            Write(KeeperFile, data);

            // With no arguments, Main is expected to walk the product folders and port files
            // itself, which is how it reaches this keeper file.
            RunMain();

            Assert.Contains("RALNELIA.exe> with params </optin /prod \"" + Driver + "\" /prodfile \"" + KeeperFile + "\" /port \"" + Port + "\">", Log.Text);
        }

        [Fact]
        public void UninstallDelRemovesThePrintersFilesAndTheProductFolder()
        {
            Installer.Install(Printer, Driver, Port, "127.0.0.1:9");
            // The first run creates the keeper file, which the /uninstalldel run must then remove
            // along with the folder.
            RunMain("/prod", Driver, "/port", Port);
            Assert.True(File.Exists(KeeperFile));

            RunMain("/uninstalldel", "/prod", Driver, "/port", Port);

            Assert.False(File.Exists(KeeperFile));
            Assert.False(Directory.Exists(ProdPath));
        }

        [Fact]
        public void OptedInAndDueRunUploadsThePrintersDataAndMovesTheDate28Days()
        {
            // The printer stand-in on a free port, and the upload stand-in where HPLJUTSCH.exe.config sends the data.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            // Binding port 0 lets the operating system pick a free port, and the listener is
            // stopped at once so the server can bind that port.
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string ledm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledm");
            // This reads the UploadServer value from the config file beside the assembly that
            // holds DataUploader, so the second server listens where uploads are sent.
            var uploadServer = new Uri(XDocument.Load(typeof(DataUploader).Assembly.Location + ".config").Descendants("add")
                .Single(a => (string)a.Attribute("key") == "UploadServer").Attribute("value").Value);
            // Both servers serve the same ledm folder: one answers as the printer, and the test
            // later reads the uploaded XML back from the other with a GET on the upload URI.
            using (new LedmServer(port, ledm, null, null))
            using (new LedmServer(uploadServer.Port, ledm, null, null))
            {
                Installer.Install(Printer, Driver, Port, "127.0.0.1:" + port);
                Write(KeeperFile, OptedIn(false));

                DateTime before = DateTime.UtcNow;
                RunMain("/prod", Driver, "/port", Port);

                string sent = new WebClient().DownloadString(uploadServer);
                // These values come from the served printer data, which shows that collection read
                // the printer before the upload.
                Assert.Contains("<MakeAndModel>LEDM Test Printer 100</MakeAndModel>", sent);
                Assert.Contains("<TotalImpressions>1234</TotalImpressions>", sent);
                Assert.InRange(DateTime.Parse(Read(KeeperFile).OptInTransmissionDate), before.AddDays(28).AddSeconds(-1), DateTime.UtcNow.AddDays(28));
            }
        }

        public override void Dispose()
        {
            // The printer is removed before the base class deletes the folder and the trace
            // listener.
            Installer.Remove(Printer);
            base.Dispose();
        }
    }
}
