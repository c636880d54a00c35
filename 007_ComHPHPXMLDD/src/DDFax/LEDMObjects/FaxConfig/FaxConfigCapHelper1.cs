/*
 * Reads fax configuration capability data, the lists of values a device allows for send, receive
 * and system settings, from a FaxConfigCap object given at construction. Each array getter follows
 * a path such as SendSettingsCap, then a support element, then the array, and returns that array.
 * Every object on that path must be present or the getter throws NullReferenceException.
 * SendConfirmNumberSupported differs: it tests each level for null and returns a bool, so it is
 * the one member that still works when parts of the capability tree are missing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.DDCommon.LEDMObjects.DDCommon;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    /// <summary>
    /// Helper class for using hpLedmFaxConfigCap
    /// </summary>
    public class FaxConfigCapHelper1 : LedmHelper
    {

        /// <summary>
        /// FaxConfigCapHelper1's constructor
        /// </summary>
        /// <param name="faxConfigObj"></param>
        public FaxConfigCapHelper1(FaxConfigCap faxConfigObj) { _faxConfigObj = faxConfigObj; }
        private FaxConfigCap _faxConfigObj = null;

        public FaxResolution[] FaxSendResolutionSupport
        {
            get { return _faxConfigObj.SendSettingsCap.SendResolutionSupport.FaxSendResolution; }
        }
        public SendGlassSize[] FaxGlassPageSizeSupport
        {
            get { return _faxConfigObj.SendSettingsCap.SendGlassSizeSupport.SendGlassSize; }
        }
        public DialingMode[] DialingModeSupport
        {
            get { return _faxConfigObj.SendSettingsCap.SendDialingModeSupport.DialingMode; }
        }
        public ReceiveAnswerMode[] AnswerModeSupport
        {
            get { return _faxConfigObj.ReceiveSettingsCap.ReceiveAnswerModeSupport.ReceiveAnswerMode; }
        }
        public ReceiveDistinctiveRing[] DistinctiveRingSupport
        {
            get { return _faxConfigObj.ReceiveSettingsCap.ReceiveDistinctiveRingSupport.ReceiveDistinctiveRing; }
        }
        public bool SendConfirmNumberSupported
        {
            get
            {
                // The && chain stops at the first null, so a missing SendSettingsCap or
                // ConfirmFaxNumberSupport yields false instead of an exception; true needs all
                // three levels present.
                if (_faxConfigObj.SendSettingsCap != null &&
                    _faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport != null &&
                    _faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport.ConfirmFaxNumber != null)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// All six system-settings getters go through SystemSettingsCap, so if it is absent every
        /// one of them throws.
        /// </summary>
        public SystemSpeed[] SystemSpeedSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemSpeedSupport.SystemSpeed; }
        }
        /// <summary>
        /// Modem and ringer volumes share the AudioVolume element type but come from separate
        /// support elements, FaxModemVolume and FaxRingerVolume.
        /// </summary>
        public AudioVolume[] SystemModemVolumeSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemModemVolumeSupport.FaxModemVolume; }
        }
        public AudioVolume[] SystemRingerVolumeSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemRingerVolumeSupport.FaxRingerVolume; }
        }
        public SystemAutoPrintT30Trace[] SystemAutoPrintT30TraceSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemAutoPrintT30TraceSupport.SystemAutoPrintT30Trace; }
        }
        public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmationSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemAutoPrintConfirmationSupport.SystemAutoPrintConfirmation; }
        }
        public SystemAutoPrintError[] SystemAutoPrintErrorSupport
        {
            get { return _faxConfigObj.SystemSettingsCap.SystemAutoPrintErrorSupport.SystemAutoPrintError; }
        }
    }
}
