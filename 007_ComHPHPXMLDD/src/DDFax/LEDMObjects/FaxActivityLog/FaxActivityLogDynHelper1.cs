/*
 * Looks up one fax activity log entry by its ID and reads single fields from it, using a
 * FaxActivityLogDyn tree passed in at construction. Every lookup walks the entry array from the
 * start and stops at the first entry whose FaxEntryID equals the given ID, so when IDs repeat only
 * the first entry is seen. A missing ID gives null from the entry getter and the string getters.
 * It gives false from DurationTimeSupported, ColorInJobSupported, CallerIDSupported and
 * CallStationIDSupported. StartTimeSupported and the StartTime, SessionType, ResultCode and
 * ColorInJob getters throw NotSupportedException instead. StartTime and ColorInJob return their
 * field even when its Specified flag is false, so the matching Supported check tells whether the
 * value came from the data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.DDCommon.LEDMObjects.DDCommon;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
    /// <summary>
    /// Helper class for using hpLedmFaxActivityLogDyn
    /// </summary>
    public class FaxActivityLogDynHelper1 : LedmHelper
    {

        /// <summary>
        /// FaxActivityLogDynHelper1's constructor
        /// </summary>
        /// <param name="faxActivityLogObj"></param>
        public FaxActivityLogDynHelper1(FaxActivityLogDyn faxActivityLogObj) { _faxActivityLogObj = faxActivityLogObj; }
        /// <summary>
        /// Tree that every lookup reads; its entry array must be non-null, because each method
        /// iterates it directly.
        /// </summary>
        private FaxActivityLogDyn _faxActivityLogObj = null;

        /// <summary>
        /// Exposes the whole entry array for callers that enumerate entries rather than look one up
        /// by ID.
        /// </summary>
        public FaxLogEntry[] FaxLogEntries
        {
            get { return _faxActivityLogObj.FaxLogEntry; }
        }
        /// <summary>
        /// faxEntryID must not be null, because Equals is called on it; matching uses that Equals
        /// as is, with no trimming or case folding.
        /// </summary>
        public FaxLogEntry FaxLogEntry(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t;
            }
            return null;
        }
        /// <summary>
        /// Reports StartTimeSpecified of the first matching entry; unlike the other Supported
        /// checks, an unknown ID throws NotSupportedException instead of returning false.
        /// </summary>
        public bool StartTimeSupported(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.StartTimeSpecified;
            }
            throw new NotSupportedException("StartTime not supported by this device");
        }
        /// <summary>
        /// Returns StartTime even when StartTimeSpecified is false, so a caller must check
        /// StartTimeSupported first to know the value is real.
        /// </summary>
        public DateTime StartTime(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.StartTime;
            }
            throw new NotSupportedException("StartTime not supported by this device");
        }
        public SessionType SessionType(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.SessionType;
            }
            throw new NotSupportedException("SessionType not supported by this device");
        }
        /// <summary>
        /// A null result means either that no entry has this ID or that the entry has no phone
        /// number; NumPages, DurationTime, CallerID and CallStationID follow the same rule.
        /// </summary>
        public string PhoneNumber(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.PhoneNumber;
            }
            return null;
        }
        public string NumPages(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.NumPages;
            }
            return null;
        }
        public ResultCode ResultCode(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.ResultCode;
            }
            throw new NotSupportedException("ResultCode not supported by this device");
        }
        /// <summary>
        /// Returns true only when the matching entry has a non-null DurationTime; an unknown ID and
        /// an absent duration both give false.
        /// </summary>
        public bool DurationTimeSupported(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                {
                    if (t.DurationTime == null)
                        return false;
                    else
                        return true;
                }
            }
            return false;
        }
        public string DurationTime(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.DurationTime;
            }
            return null;
        }
        /// <summary>
        /// Reads ColorInJobSpecified, the flag XmlSerializer sets when the ColorInJob element was
        /// present in the parsed data.
        /// </summary>
        public bool ColorInJobSupported(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                {
                    if (t.ColorInJobSpecified)
                        return true;
                    else
                        return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns ColorInJob whatever ColorInJobSpecified says; check ColorInJobSupported first to
        /// tell a real false from an absent value.
        /// </summary>
        public bool ColorInJob(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.ColorInJob;
            }
            throw new NotSupportedException("ColorInJob not supported by this device");
        }
        /// <summary>
        /// Same rule as DurationTimeSupported, applied to CallerID; CallStationIDSupported below
        /// follows it too.
        /// </summary>
        public bool CallerIDSupported(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                {
                    if (t.CallerID == null)
                        return false;
                    else
                        return true;
                }
            }
            return false;
        }
        public string CallerID(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.CallerID;
            }
            return null;
        }
        public bool CallStationIDSupported(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                {
                    if (t.CallStationID == null)
                        return false;
                    else
                        return true;
                }
            }
            return false;
        }
        public string CallStationID(string faxEntryID)
        {
            foreach (FaxLogEntry t in _faxActivityLogObj.FaxLogEntry)
            {
                if (faxEntryID.Equals(t.FaxEntryID))
                    return t.CallStationID;
            }
            return null;
        }
    }
}
