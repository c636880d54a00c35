using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the internal page types and the job URL of an internal print capabilities tree.
    /// </summary>
    public class InternalPrintCapHelper1 : LedmHelper
    {
        private InternalPrintCap _internalPrintCapTreeObj;

        public InternalPrintCapHelper1(InternalPrintCap internalPrintCapTreeObj)
        {
            _internalPrintCapTreeObj = internalPrintCapTreeObj;
        }

        public JobType[] JobTypeSupport
        {
            get { return _internalPrintCapTreeObj.JobTypeSupport; }
        }

        public string JobUrl
        {
            get { return _internalPrintCapTreeObj.JobUrl; }
        }
    }
}
