using System.Collections;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Capabilities;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
    /// <summary>
    /// Helper class for FaxActivityLogCap XML tree.
    /// Contains members to access fields directly that may have been obtained via multiple LEDM trees.
    /// </summary>
    public class FaxActivityLogCapHelper1 : LedmHelper
    {
        /// <summary>
        /// Each property reads one element of the capabilities tree. A null element means the
        /// device lacks that field.
        /// </summary>
        private FaxActivityLogCap _faxActivityLogObj;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FaxActivityLogCapHelper1(FaxActivityLogCap faxActivityLogObj)
        {
            _faxActivityLogObj = faxActivityLogObj;
        }

        #region Fax Activity Log Cap Attributes

        /// <summary>
        /// Gets a hashtable range for entry IDs.
        /// </summary>
        public Hashtable FaxEntryIDRange
        {
            get
            {
                // The range and string length helpers come from the base class. What they return
                // for a null element is up to that class.
                return GetRange(_faxActivityLogObj.FaxEntryID);
            }
        }

        /// <summary>
        /// Gets a string length for the Phone Number element.
        /// </summary>
        public int PhoneNumberStringLength
        {
            get
            {
                return GetStringLength(_faxActivityLogObj.PhoneNumber);
            }
        }

        /// <summary>
        /// Gets a hashtable range for number of pages.
        /// </summary>
        public Hashtable NumPagesRange
        {
            get
            {
                return GetRange(_faxActivityLogObj.NumPages);
            }
        }

        /// <summary>
        /// Checks to see if the device supports the start time element.
        /// </summary>
        public bool StartTimeSupported
        {
            get
            {
                if (_faxActivityLogObj.StartTime == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets a string length for the start time element.
        /// </summary>
        public int StartTimeStringLength
        {
            get
            {
                return GetStringLength(_faxActivityLogObj.StartTime);
            }
        }

        /// <summary>
        /// Checks to see if the device supports the duration time element.
        /// </summary>
        public bool DurationTimeSupported
        {
            get
            {
                if (_faxActivityLogObj.DurationTime == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets a string length for the duration time element.
        /// </summary>
        public int DurationTimeStringLength
        {
            get
            {
                return GetStringLength(_faxActivityLogObj.DurationTime);
            }
        }

        /// <summary>
        /// Checks to see if the device supports caller ID element.
        /// </summary>
        public bool CallerIDSupported
        {
            get
            {
                if (_faxActivityLogObj.CallerID == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets a string length for the caller ID element.
        /// </summary>
        public int CallerIDStringLength
        {
            get
            {
                return GetStringLength(_faxActivityLogObj.CallerID);
            }
        }

        /// <summary>
        /// Checks to see if the device supports the call station ID element.
        /// </summary>
        public bool CallStationIDSupported
        {
            get
            {
                if (_faxActivityLogObj.CallStationID == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets a string length for the call station ID element.
        /// </summary>
        public int CallStationIDStringLength
        {
            get
            {
                return GetStringLength(_faxActivityLogObj.CallStationID);
            }
        }

        /// <summary>
        /// Gets the session types supported by the device.
        /// </summary>
        public SessionType[] SessionTypeSupport
        {
            get
            {
                // Throws when the device omits the supported types element, because the container
                // is dereferenced without a check.
                return _faxActivityLogObj.SessionTypeSupport.SessionType;
            }
        }

        /// <summary>
        /// Gets the result codes supported by the device.
        /// </summary>
        public ResultCode[] ResultCodeSupport
        {
            get
            {
                return _faxActivityLogObj.ResultCodeSupport.ResultCode;
            }
        }
        #endregion
    }
}
