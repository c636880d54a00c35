/*
 * Exposes limits from a product logs capabilities tree as flat properties, reading the tree anew
 * on each access. Properties for the color usage job log go through the private Job shortcut,
 * while the error log and event log properties reach their caps directly. String lengths pass
 * through GetStringLength and ranges through GetRange, both inherited from LedmHelper. The URL,
 * entry count and size values come back as raw strings.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the limits of the event log, the error log and the color usage job log from a
    /// product logs capabilities tree.
    /// </summary>
    public class ProductLogsCapHelper1 : LedmHelper
    {
        /// <summary>
        /// Held by reference, so later edits to the tree show up in every property.
        /// </summary>
        private ProductLogsCap _logsTreeObj;

        /// <summary>
        /// The tree is stored without a null check, so a null tree, or a null cap under it, makes
        /// the first property read that reaches it throw NullReferenceException.
        /// </summary>
        public ProductLogsCapHelper1(ProductLogsCap logsTreeObj)
        {
            _logsTreeObj = logsTreeObj;
        }

        private ProductLogsCapColorUsageJobLogCap Job { get { return _logsTreeObj.ColorUsageJobLogCap; } }

        public string ClearColorUsageJobLogUrl { get { return Job.ClearUrl; } }

        public int ColorUsageJobApplicationIdStringLength { get { return GetStringLength(Job.ApplicationId); } }

        public int ColorUsageJobDateTimeStringLength { get { return GetStringLength(Job.DateTime); } }

        public int ColorUsageJobNameStringLength { get { return GetStringLength(Job.JobName); } }

        public int ColorUsageJobUserIDStringLength { get { return GetStringLength(Job.UserID); } }

        public Hashtable ColorUsageJobColorSidesRange { get { return GetRange(Job.ColorSides); } }

        public Hashtable ColorUsageJobMonoSidesRange { get { return GetRange(Job.MonoSides); } }

        public Hashtable ColorUsageJobTotalSidesRange { get { return GetRange(Job.TotalSides); } }

        /// <summary>
        /// Despite the name, returns the TotalEntries string unparsed rather than a GetRange table.
        /// </summary>
        public string ColorUsageJobLogTotalEntriesRange { get { return Job.TotalEntries; } }

        public Hashtable ColorUsageJobLogTotalColorSidesRange { get { return GetRange(Job.LogTotalColorSides); } }

        public Hashtable ColorUsageJobLogTotalMonoSidesRange { get { return GetRange(Job.LogTotalMonoSides); } }

        public Hashtable ColorUsageJobLogTotalSidesRange { get { return GetRange(Job.LogTotalSides); } }

        public int ErrorLogDataStringLength { get { return GetStringLength(_logsTreeObj.ErrorLogCap.Data); } }

        public int EventLogEventCodeStringLength { get { return GetStringLength(_logsTreeObj.EventLogCap.EventCode); } }

        public string EventLogMaxSize { get { return _logsTreeObj.EventLogCap.MaxSize; } }

        public Hashtable EventLogSequenceNumberRange { get { return GetRange(_logsTreeObj.EventLogCap.SequenceNumber); } }

        public Hashtable EventLogTotalImpressionsRange { get { return GetRange(_logsTreeObj.EventLogCap.TotalImpressions); } }
    }
}
