using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Com.HP.App.BraraTia;
using RALNELIA;
using Xunit;

namespace Tests.Ralnelia
{
    public class LanguageMapTests
    {
        [Fact]
        public void RegionalIdsMapToTheBaseLanguageAndOthersStay()
        {
            var map = new LanguageMap();
            Assert.Equal(0x0407, map.MapLanguageID(0x0C07)); // German (Austria)
            Assert.Equal(0x0401, map.MapLanguageID(0x4001)); // Arabic (Qatar)
            Assert.Equal(0x0404, map.MapLanguageID(0x1404)); // Chinese (Macao) -> traditional
            Assert.Equal(0x0804, map.MapLanguageID(0x1004)); // Chinese (Singapore) -> simplified
            Assert.Equal(0x0419, map.MapLanguageID(0x0422)); // Ukrainian -> Russian
            Assert.Equal(0x040A, map.MapLanguageID(0x0456)); // Galician -> Spanish
            Assert.Equal(0x0C1A, map.MapLanguageID(0x081A)); // Serbian (Latin) -> Serbian (Cyrillic)
            Assert.Equal(0x0809, map.MapLanguageID(0x0809)); // English (UK) has no entry
            Assert.Equal(0x0407, map.MapLanguageID(0x0407));
            // App.Main builds its UI culture from the result.
            Assert.Equal("de-DE", new CultureInfo(map.MapLanguageID(0x1407)).Name);
        }
    }

    public class ScheduleKeeperFileTests
    {
        // The file as the scheduler writes it on its first run (InitScheduleData).
        private const string FirstRun = "<?xml version=\"1.0\" encoding=\"utf-8\"?><SchedulerData>" +
            "<FirstInstallDate>12/1/2026 8:00:00 AM</FirstInstallDate><OptedIn>false</OptedIn>" +
            "<TransmissionNotification>true</TransmissionNotification><OptInDisplayed>false</OptInDisplayed>" +
            "<OptInRemindLater>false</OptInRemindLater><OptInRemindStartDate>12/15/2026 8:00:00 AM</OptInRemindStartDate>" +
            "<OptInTransmissionDate>12/1/2026 8:00:00 AM</OptInTransmissionDate><OptInTransmitApproved>false</OptInTransmitApproved></SchedulerData>";

        [Fact]
        public void OptInRewriteKeepsTheSchedulersDatesAndLayout()
        {
            var serializer = new XmlSerializer(typeof(SchedulerData));
            // Read as App.LoadSchedulerData does, then "take part" as App.Main records it.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            var data = (SchedulerData)serializer.Deserialize(XmlReader.Create(new StringReader(FirstRun), settings));
            data.OptedIn = true;
            data.OptInDisplayed = true;
            var written = new StringWriter();
            serializer.Serialize(written, data);

            // This compares element names and their order, not just their count.
            Assert.Equal(XDocument.Parse(FirstRun).Root.Elements().Select(e => e.Name.LocalName),
                         XDocument.Parse(written.ToString()).Root.Elements().Select(e => e.Name.LocalName));
            var reloaded = (SchedulerData)serializer.Deserialize(new StringReader(written.ToString()));
            // The dates are string properties, so the rewrite copies them as text without
            // reparsing them in the current culture.
            Assert.Equal("12/1/2026 8:00:00 AM", reloaded.FirstInstallDate);
            Assert.Equal("12/15/2026 8:00:00 AM", reloaded.OptInRemindStartDate);
            Assert.Equal("12/1/2026 8:00:00 AM", reloaded.OptInTransmissionDate);
            Assert.True(reloaded.OptedIn && reloaded.OptInDisplayed && reloaded.TransmissionNotification);
            Assert.False(reloaded.OptInRemindLater || reloaded.OptInTransmitApproved);
        }
    }

    public class SegmentationFileTests
    {
        [Fact]
        public void AnswersGoUnderTheShortElementNames()
        {
            // As App.SynchSegmentationData fills it after "take part", the e-mail left at its default.
            var data = new SegmentationData { LJUTCountryCode = "DE", LJUTWhere = 3, LJUTPrinters = 2, LJUTUsed = 4, LJUTIndustry = 5,
                                              LJUTNotifyTransmission = true, LJUTFutureParticipate = true, LJUTCustEmail = " " };
            var written = new StringWriter();
            new XmlSerializer(typeof(SegmentationData)).Serialize(written, data);

            // PreserveWhitespace keeps the single-space e-mail as " " when the text is parsed
            // back.
            var root = XDocument.Parse(written.ToString(), LoadOptions.PreserveWhitespace).Root;
            Assert.Equal("SegmentationData", root.Name.LocalName);
            Assert.Equal(new[] { "LJUTCC", "LJUW", "LJUTPR", "LJUTP", "LJUTU", "LJUTI", "LJUTNT", "LJUTFP", "LJUTFC", "LJUTFA", "OICE" },
                         root.Elements().Select(e => e.Name.LocalName));
            // The fourth value is an unset int, which serialises as 0. The ninth and tenth are
            // unset bools, which give false.
            Assert.Equal(new[] { "DE", "3", "2", "0", "4", "5", "true", "true", "false", "false", " " },
                         root.Elements().Select(e => e.Value));
        }
    }

    public class FolderRightsTests
    {
        [Fact]
        public void GrantingEveryoneGoesOnWhereThePlatformHasNoAccessLists()
        {
            // The scheduler's first run and RALNELIA's "take part" call this right after creating their folder.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // Record.Exception returns null when the call throws nothing.
                Assert.Null(Record.Exception(() => OSUtils.AddDirectorySecurity(folder, FileSystemRights.FullControl, AccessControlType.Allow)));
            }
            finally
            {
                // The folder is removed in finally so that a failing call leaves nothing behind.
                Directory.Delete(folder);
            }
        }
    }
}
