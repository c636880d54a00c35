/*
 * Exposes a fax block list capability object as simple values. These are a string length and two
 * ranges, built by the inherited GetStringLength and GetRange helpers, plus the array of supported
 * match kinds. Each getter reads the wrapped object on every call and caches nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.DDCommon.LEDMObjects.DDCommon;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
    /// <summary>
    /// Helper class for using hpLedmFaxBlockListCap
    /// </summary>
    public class FaxBlockListCapHelper1 : LedmHelper
    {

        /// <summary>
        /// FaxBlockListCapHelper1's constructor
        /// </summary>
        /// <param name="faxBlockListObj"></param>
        public FaxBlockListCapHelper1(FaxBlockListCap faxBlockListObj) { _faxBlockListObj = faxBlockListObj; }

        private FaxBlockListCap _faxBlockListObj = null;

        public int BlockedFaxNumbersStringLength
        {
            get { return GetStringLength(_faxBlockListObj.BlockedFaxNumberSupport); }
        }
        public Hashtable IDNumberRange
        {
            get { return GetRange(_faxBlockListObj.IDNumberSupport); }
        }
        public Hashtable BlockedFaxListMaxLengthRange
        {
            get { return GetRange(_faxBlockListObj.FaxBlockListMaxSize); }
        }
        public BlockedFaxMatch[] BlockedFaxMatchSupport
        {
            // Reads through BlockedFaxMatchSupport directly, so that element must be present in
            // the capability object or this getter throws NullReferenceException.
            get { return _faxBlockListObj.BlockedFaxMatchSupport.BlockedFaxMatch; }
        }
    }
}
