/*
 * Presents the settings of one FaxConfigDyn as flat properties by reaching into its
 * SystemSettings, SendSettings and ReceiveSettings children. Three getter shapes recur. A
 * ...Supported flag is true only when the child exists and its matching Specified flag is set. A
 * value getter checks only that the child exists and then returns the stored field; when the child
 * is missing, SystemTelecomVersion, PhoneNumber, FaxNumberPrefix, FaxRingsToAnswer and
 * FaxForwardingNumber return null, and the rest, CompanyName included, throw
 * NotSupportedException. A ...Enabled flag turns a missing object, a missing child, an unset
 * Specified flag or a non-matching value into false, and the four setters create a missing child
 * before writing.
 */
using System;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    /// <summary>
    /// Helper class for the FaxConfigDyn class.
    /// This class provides access to various FaxConfigDyn properties.
    /// </summary>
    public class FaxConfigDynHelper1 : LedmHelper
    {
        /// <summary>
        /// The configuration being wrapped, assigned once by the constructor and never replaced.
        /// Every getter reads through it at call time rather than caching anything, and the setters
        /// write into it.
        /// </summary>
        private FaxConfigDyn _faxConfigObj;

        /// <summary>
        /// Constructor ...
        /// </summary>
        /// <param name="faxConfigObj"></param>
        public FaxConfigDynHelper1(FaxConfigDyn faxConfigObj)
        {
            // No null check is made, so a null argument is stored as given. Only the ...Enabled
            // getters and the ReceiveForward getter test _faxConfigObj for null. Every other
            // getter and every setter dereferences it directly and would throw
            // NullReferenceException.
            _faxConfigObj = faxConfigObj;
        }

        // Phase 1 version supported.
        public string SystemTelecomVersion
        {
            get
            {
                // Returns null both when SystemSettings is absent and when the stored version
                // string is itself null, so a caller cannot tell those two cases apart from the
                // result.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.SystemTelecomVersion;
                }
                return null;
            }
        }

        /// <summary>
        /// AnalogFaxCountry property (Phase 1 naming) read-only
        /// </summary>
        public AnalogFaxSupportedCountries AnalogFaxCountry
        {
            get
            {
                // There is no matching Supported property for the country. A present
                // SystemSettings whose country was never set still returns whatever the field
                // holds, and only a missing SystemSettings is reported, through the exception.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.AnalogFaxCountry;
                }
                throw new NotSupportedException("AnalogFaxCountry not supported");
            }
        }

        /// <summary>
        /// CompanyName property (Phase 1 naming) read-only
        /// </summary>
        public string CompanyName
        {
            get
            {
                // Although the result is a string, this getter throws when SystemSettings is
                // missing rather than returning null as SystemTelecomVersion and PhoneNumber do.
                // Callers must catch NotSupportedException instead of testing for null.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.CompanyName;
                }
                throw new NotSupportedException("CompanyName not supported");
            }
        }

        /// <summary>
        /// PhoneNumber property (Phase 1 naming) read/write
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                // Returns null when SystemSettings is absent, the same result as a present
                // SystemSettings holding no phone number.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.PhoneNumber;
                }
                return null;
            }
            set
            {
                // Creates an empty SystemSettings when none exists, so a phone number can be
                // written into a configuration that has no system section yet. After that, the
                // other SystemSettings getters find a child and return its field values instead of
                // null or an exception.
                if (_faxConfigObj.SystemSettings == null)
                {
                    _faxConfigObj.SystemSettings = new SystemSettings();
                }
                // No Specified flag is set here. The phone number is a string, and its getter
                // checks only that SystemSettings exists.
                _faxConfigObj.SystemSettings.PhoneNumber = value;
            }
        }

        /// <summary>
        /// SystemSpeedSupported property read-only
        /// </summary>
        public bool SystemSpeedSupported
        {
            get
            {
                // Both conditions are needed. SystemSettings may exist while SystemSpeed was never
                // specified, and in that case this returns false even though the SystemSpeed
                // getter still returns a value.
                if (_faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemSpeedSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemSpeed (Phase 1 naming) read-only
        /// </summary>
        public SystemSpeed SystemSpeed
        {
            get
            {
                // Checks only that SystemSettings exists, not SystemSpeedSpecified.
                // SystemSpeedSupported is what tells whether the returned value was actually
                // specified.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.SystemSpeed;
                }
                throw new NotSupportedException("SystemSpeed not supported");
            }
        }

        /// <summary>
        /// VolumeSupported property (Phase 1 naming) read-only
        /// </summary>
        public bool FaxModemVolumeSupported
        {
            get
            {
                // Pairs with FaxModemVolume. For example, with SystemSettings present and
                // FaxModemVolumeSpecified false, this returns false while FaxModemVolume still
                // returns the stored, unspecified value.
                if (_faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.FaxModemVolumeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// FaxModemVolume property (Phase 1 naming) read only
        /// </summary>
        public AudioVolume FaxModemVolume
        {
            get
            {
                // Throws only for a missing SystemSettings. An unspecified volume is returned as
                // stored, and FaxModemVolumeSupported is the way to detect that case.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.FaxModemVolume;
                }
                throw new NotSupportedException("FaxModemVolume not supported");
            }
        }

        /// <summary>
        /// RingerVolumeSupported property (Phase 1 naming) read-only
        /// </summary>
        public bool FaxRingerVolumeSupported
        {
            get
            {
                // Tests FaxRingerVolumeSpecified, a flag separate from the modem volume's, so
                // either volume can be reported without the other.
                if (_faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.FaxRingerVolumeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// FaxRingerVolume property (Phase 1 naming) read-only
        /// </summary>
        public AudioVolume FaxRingerVolume
        {
            get
            {
                // Like FaxModemVolume, this ignores the Specified flag and throws
                // NotSupportedException only when SystemSettings itself is missing.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.FaxRingerVolume;
                }
                throw new NotSupportedException("FaxRingerVolume not supported");
            }
        }

        /// <summary>
        /// AutoPrintConfirmationSupported property read-only
        /// </summary>
        public bool SystemAutoPrintConfirmationSupported
        {
            get
            {
                // True only when SystemSettings exists and SystemAutoPrintConfirmationSpecified is
                // set. The value itself is read by the next property.
                if (_faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemAutoPrintConfirmationSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// AutoPrintConfirmation property read-only
        /// </summary>
        public SystemAutoPrintConfirmation SystemAutoPrintConfirmation
        {
            get
            {
                // Returns the stored confirmation setting whenever SystemSettings exists, whether
                // or not it was specified.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.SystemAutoPrintConfirmation;
                }
                throw new NotSupportedException("SystemAutoPrintConfirmation not supported");
            }
        }

        /// <summary>
        /// AutoPrintError (Phase 1 naming) read-only
        /// </summary>
        public SystemAutoPrintError SystemAutoPrintError
        {
            get
            {
                // Has no matching Supported property in this class, so here a specified value
                // cannot be told from an unspecified one. Only a missing SystemSettings is
                // detected, and it is reported through the exception.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.SystemAutoPrintError;
                }
                throw new NotSupportedException("SystemAutoPrintError not supported");
            }
        }

        /// <summary>
        /// AutoPrintT30TraceSupported property read-only
        /// </summary>
        public bool SystemAutoPrintT30TraceSupported
        {
            get
            {
                // Guards SystemAutoPrintT30Trace below, which checks only for the presence of
                // SystemSettings.
                if (_faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemAutoPrintT30TraceSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// AutoPrintT30Trace (Phase 1 naming) read-only
        /// </summary>
        public SystemAutoPrintT30Trace SystemAutoPrintT30Trace
        {
            get
            {
                // Returns the stored trace setting whenever SystemSettings exists, and throws only
                // when SystemSettings is missing.
                if (_faxConfigObj.SystemSettings != null)
                {
                    return _faxConfigObj.SystemSettings.SystemAutoPrintT30Trace;
                }
                throw new NotSupportedException("SystemAutoPrintT30Trace not supported");
            }
        }

        #region Phase 1 Naming / Boolean Properties

        // Receive boolean properties.

        /// <summary>
        /// ReceiveAllowReprintEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveAllowReprintEnabled
        {
            get
            {
                // For example, a present ReceiveSettings with ReceiveAllowReprintSpecified true
                // and any OnOff value other than enabled returns false. That is the same answer
                // given when _faxConfigObj or ReceiveSettings is null, so false does not separate
                // disabled from not reported.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveAllowReprintSpecified && _faxConfigObj.ReceiveSettings.ReceiveAllowReprint == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveBlockJunkFaxesEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveBlockJunkFaxesEnabled
        {
            get
            {
                // Requires both ReceiveBlockJunkFaxesSpecified and the value OnOff.enabled. The &&
                // chain stops at the first null, so no member of a missing object is read.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveBlockJunkFaxesSpecified && _faxConfigObj.ReceiveSettings.ReceiveBlockJunkFaxes == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveDetectDialToneEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveDetectDialToneEnabled
        {
            get
            {
                // Reads the DetectDialTone field and its DetectDialToneSpecified flag from
                // ReceiveSettings.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.DetectDialToneSpecified && _faxConfigObj.ReceiveSettings.DetectDialTone == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveFitToPageEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveFitToPageEnabled
        {
            get
            {
                // Reads the FitToPage field and FitToPageSpecified flag of ReceiveSettings.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.FitToPageSpecified && _faxConfigObj.ReceiveSettings.FitToPage == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveForwardEnabled read/write property (Phase 1 only)
        /// </summary>
        public bool ReceiveForwardEnabled
        {
            get
            {
                // Two ReceiveForward values count as on: forward and printAndForward both give
                // true. The value none, any other value, or an unspecified or missing setting
                // gives false.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified)
                {
                    if ((_faxConfigObj.ReceiveSettings.ReceiveForward == ReceiveForward.forward) || (_faxConfigObj.ReceiveSettings.ReceiveForward == ReceiveForward.printAndForward))
                    {
                        // Forward & printAndForward are true, all else is false
                        return true;
                    }
                }
                return false;
            }
            // The round trip is not exact. If the stored value is printAndForward, reading gives
            // true, and writing that true back stores forward, which drops the printing part.
            // Writing false always stores none, whatever was stored before.
            set
            {
                if (_faxConfigObj.ReceiveSettings == null)
                {
                    _faxConfigObj.ReceiveSettings = new ReceiveSettings();
                }
                if (value == true)
                {
                    _faxConfigObj.ReceiveSettings.ReceiveForward = ReceiveForward.forward;
                }
                else
                {
                    _faxConfigObj.ReceiveSettings.ReceiveForward = ReceiveForward.none;
                }
                // Marks the value as specified, so ReceiveForward, which requires this flag,
                // returns the written value instead of throwing.
                _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified = true;
            }
        }

        /// <summary>
        /// ReceiveForward (Phase 1 naming) read-write
        /// </summary>
        public ReceiveForward ReceiveForward
        {
            get
            {
                // Unlike the other value getters, this one also requires ReceiveForwardSpecified
                // and tests _faxConfigObj for null. A null object, a missing ReceiveSettings or an
                // unset flag all raise NotSupportedException rather than returning an unspecified
                // value.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified)
                {
                    return _faxConfigObj.ReceiveSettings.ReceiveForward;
                }
                throw new NotSupportedException("ReceiveForward not supported");
            }
            set
            {
                if (_faxConfigObj.ReceiveSettings == null)
                {
                    _faxConfigObj.ReceiveSettings = new ReceiveSettings();
                }
                _faxConfigObj.ReceiveSettings.ReceiveForward = value;
                // Setting the flag after the value means a value written here is returned by the
                // getter above. ReceiveForwardEnabled then reports true for forward or
                // printAndForward.
                _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified = true;
            }
        }

        /// <summary>
        /// ReceivePrintDuplexEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceivePrintDuplexEnabled
        {
            get
            {
                // Compares FaxOutputPlex against Plex.Duplex rather than an OnOff value, so any
                // other Plex value gives false. FaxOutputPlexSupported and FaxOutputPlex expose
                // the same field without collapsing it to a boolean.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.FaxOutputPlexSpecified && _faxConfigObj.ReceiveSettings.FaxOutputPlex == Plex.Duplex)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceivePrivateReceiveEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceivePrivateReceiveEnabled
        {
            get
            {
                // True only for a specified ReceivePrivateReceive equal to OnOff.enabled. Every
                // other state, including a null object, gives false.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceivePrivateReceiveSpecified && _faxConfigObj.ReceiveSettings.ReceivePrivateReceive == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveStampReceivedFaxEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveStampReceivedFaxEnabled
        {
            get
            {
                // Reads the StampReceivedFax field and StampReceivedFaxSpecified flag of
                // ReceiveSettings.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.StampReceivedFaxSpecified && _faxConfigObj.ReceiveSettings.StampReceivedFax == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveUploadToPCEnabled read only property (Phase 1 only)
        /// </summary>
        public bool ReceiveUploadToPCEnabled
        {
            get
            {
                // True only for a specified ReceiveUploadToPC equal to OnOff.enabled.
                if (_faxConfigObj != null && _faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveUploadToPCSpecified && _faxConfigObj.ReceiveSettings.ReceiveUploadToPC == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        // Send boolean properties.

        /// <summary>
        /// SendBillingCodesEnabledEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendBillingCodesEnabledEnabled
        {
            get
            {
                // Reads SendSettings.BillingCodeEnabled together with BillingCodeEnabledSpecified.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.BillingCodeEnabledSpecified && _faxConfigObj.SendSettings.BillingCodeEnabled == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendConfirmNumberEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendConfirmNumberEnabled
        {
            get
            {
                // Reads the ConfirmFaxNumber field and ConfirmFaxNumberSpecified flag of
                // SendSettings.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.ConfirmFaxNumberSpecified && _faxConfigObj.SendSettings.ConfirmFaxNumber == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendNumberPrefixUsedEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendNumberPrefixUsedEnabled
        {
            get
            {
                // True only for a specified SendNumberPrefixUsed equal to OnOff.enabled.
                // FaxNumberPrefix, further down, returns the prefix string without consulting this
                // flag.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendNumberPrefixUsedSpecified && _faxConfigObj.SendSettings.SendNumberPrefixUsed == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendPrintToFaxEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendPrintToFaxEnabled
        {
            get
            {
                // Reads the PrintToFax field and PrintToFaxSpecified flag of SendSettings.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.PrintToFaxSpecified && _faxConfigObj.SendSettings.PrintToFax == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendRedialIfBusyEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendRedialIfBusyEnabled
        {
            get
            {
                // Each of the three redial conditions has its own field and Specified flag, so
                // each can be reported independently of the others.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendRedialIfBusySpecified && _faxConfigObj.SendSettings.SendRedialIfBusy == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendRedialIfCommErrorEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendRedialIfCommErrorEnabled
        {
            get
            {
                // True only for a specified SendRedialIfCommError equal to OnOff.enabled.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendRedialIfCommErrorSpecified && _faxConfigObj.SendSettings.SendRedialIfCommError == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendRedialIfNoAnswerEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SendRedialIfNoAnswerEnabled
        {
            get
            {
                // True only for a specified SendRedialIfNoAnswer equal to OnOff.enabled.
                if (_faxConfigObj != null && _faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendRedialIfNoAnswerSpecified && _faxConfigObj.SendSettings.SendRedialIfNoAnswer == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        // System boolean properties.

        /// <summary>
        /// SystemAutoPrintActivityLogEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemAutoPrintActivityLogEnabled
        {
            get
            {
                // True only for a specified SystemAutoPrintActivityLog equal to OnOff.enabled. A
                // null _faxConfigObj or SystemSettings gives false rather than an exception.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemAutoPrintActivityLogSpecified && _faxConfigObj.SystemSettings.SystemAutoPrintActivityLog == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemDedicatedFaxLineUsedEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemDedicatedFaxLineUsedEnabled
        {
            get
            {
                // Reads SystemDedicatedFaxLineUsed and its Specified flag from SystemSettings.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemDedicatedFaxLineUsedSpecified && _faxConfigObj.SystemSettings.SystemDedicatedFaxLineUsed == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemErrorCorrectionModeEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemErrorCorrectionModeEnabled
        {
            get
            {
                // Reads the FaxErrorCorrectionMode field and its FaxErrorCorrectionModeSpecified
                // flag.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.FaxErrorCorrectionModeSpecified && _faxConfigObj.SystemSettings.FaxErrorCorrectionMode == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemExtensionPhoneEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemExtensionPhoneEnabled
        {
            get
            {
                // Reads SystemExtensionPhone and its Specified flag from SystemSettings.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemExtensionPhoneSpecified && _faxConfigObj.SystemSettings.SystemExtensionPhone == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemIncludeFirstPageEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemIncludeFirstPageEnabled
        {
            get
            {
                // Reads the FaxThumbNailOnCallReport field and its
                // FaxThumbNailOnCallReportSpecified flag.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.FaxThumbNailOnCallReportSpecified && _faxConfigObj.SystemSettings.FaxThumbNailOnCallReport == OnOff.enabled)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SystemSetupCompleteEnabled read only property (Phase 1 only)
        /// </summary>
        public bool SystemSetupCompleteEnabled
        {
            get
            {
                // SystemSetupComplete is compared with the boolean true rather than an OnOff
                // value. A false value, an unset Specified flag or a missing SystemSettings all
                // give false.
                if (_faxConfigObj != null && _faxConfigObj.SystemSettings != null && _faxConfigObj.SystemSettings.SystemSetupCompleteSpecified && _faxConfigObj.SystemSettings.SystemSetupComplete == true)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion Phase 1 Naming / boolean Properties

        // Send properties.

        // Phase 1 version supported.
        public string FaxNumberPrefix
        {
            get
            {
                // Returns null when SendSettings is absent. There is no Supported property for the
                // prefix, and SendNumberPrefixUsedEnabled is a separate test.
                if (_faxConfigObj.SendSettings != null)
                {
                    return _faxConfigObj.SendSettings.FaxNumberPrefix;
                }
                return null;
            }
        }

        /// <summary>
        /// SendLighterDarkerSupported property read-only
        /// </summary>
        public bool SendLighterDarkerSupported
        {
            get
            {
                // True only when SendSettings exists and SendLighterDarkerSpecified is set.
                if (_faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendLighterDarkerSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendLighterDarker (Phase 1 naming) read-only
        /// </summary>
        public int SendLighterDarker
        {
            get
            {
                // Returns the stored integer whenever SendSettings exists. With
                // SendLighterDarkerSpecified false, that integer is still returned, and only
                // SendLighterDarkerSupported shows it was not specified.
                if (_faxConfigObj.SendSettings != null)
                {
                    return _faxConfigObj.SendSettings.SendLighterDarker;
                }
                throw new NotSupportedException("SendLighterDarker not supported");
            }
        }

        /// <summary>
        /// FaxSendResolutionSupported property read-only
        /// </summary>
        public bool FaxSendResolutionSupported
        {
            get
            {
                // Guards FaxSendResolution below, which checks only for the presence of
                // SendSettings.
                if (_faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.FaxSendResolutionSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// FaxSendResolution (Phase 1 naming) read-only
        /// </summary>
        public FaxResolution FaxSendResolution
        {
            get
            {
                // Returns the stored resolution whenever SendSettings exists, and throws only when
                // SendSettings is missing.
                if (_faxConfigObj.SendSettings != null)
                {
                    return _faxConfigObj.SendSettings.FaxSendResolution;
                }
                throw new NotSupportedException("FaxSendResolution not supported");
            }
        }

        /// <summary>
        /// SendGlassSizeSupported property read-only
        /// </summary>
        public bool SendGlassSizeSupported
        {
            get
            {
                // True only when SendSettings exists and SendGlassSizeSpecified is set.
                if (_faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.SendGlassSizeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// SendGlassSize (Phase 1 naming) read-only
        /// </summary>
        public SendGlassSize SendGlassSize
        {
            get
            {
                // Returns the stored glass size whenever SendSettings exists, specified or not.
                if (_faxConfigObj.SendSettings != null)
                {
                    return _faxConfigObj.SendSettings.SendGlassSize;
                }
                throw new NotSupportedException("SendGlassSize not supported");
            }
        }

        /// <summary>
        /// DialingModeSupported property read-only
        /// </summary>
        public bool DialingModeSupported
        {
            get
            {
                // True only when SendSettings exists and DialingModeSpecified is set.
                if (_faxConfigObj.SendSettings != null && _faxConfigObj.SendSettings.DialingModeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// DialingMode (Phase 1 naming) read-only
        /// </summary>
        public DialingMode DialingMode
        {
            get
            {
                // Returns the stored dialing mode whenever SendSettings exists. A missing
                // SendSettings throws NotSupportedException.
                if (_faxConfigObj.SendSettings != null)
                {
                    return _faxConfigObj.SendSettings.DialingMode;
                }
                throw new NotSupportedException("DialingMode not supported");
            }
        }

        // Receive properties.

        // Receive property - ReceiveAnswerMode

        /// <summary>
        /// ReceiveAnswerModeSupported, read-only property
        /// </summary>
        public bool ReceiveAnswerModeSupported
        {
            get
            {
                // True only when ReceiveSettings exists and ReceiveAnswerModeSpecified is set.
                if (_faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveAnswerModeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveAnswerMode, read-only property
        /// </summary>
        public ReceiveAnswerMode ReceiveAnswerMode
        {
            get
            {
                // Ignores ReceiveAnswerModeSpecified and throws only when ReceiveSettings is
                // missing. ReceiveAnswerModeSupported is what tells a specified mode from an
                // unspecified one.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.ReceiveAnswerMode;
                }
                throw new NotSupportedException("ReceiveAnswerMode not supported");
            }
        }

        // Receive property - ReceiveFaxTelRingTime

        /// <summary>
        /// ReceiveFaxTelRingTimeSupported, read-only property
        /// </summary>
        public bool ReceiveFaxTelRingTimeSupported
        {
            get
            {
                // True only when ReceiveSettings exists and ReceiveFaxTelRingTimeSpecified is set.
                if (_faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveFaxTelRingTimeSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveFaxTelRingTime (Phase 1 naming), read-only property
        /// </summary>
        public ReceiveFaxTelRingTime ReceiveFaxTelRingTime
        {
            get
            {
                // Returns the stored ring time whenever ReceiveSettings exists, and throws
                // NotSupportedException when it is missing.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.ReceiveFaxTelRingTime;
                }
                throw new NotSupportedException("ReceiveFaxTelRingTime not supported");
            }
        }

        /// <summary>
        /// FaxRingsToAnswer (Phase 1 naming) read-only
        /// </summary>
        public string FaxRingsToAnswer
        {
            get
            {
                // The ring count is held as a string and returned as stored, with no parsing. A
                // missing ReceiveSettings gives null instead of an exception.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.FaxRingsToAnswer;
                }
                return null;
            }
        }

        /// <summary>
        /// Reports whether ReceiveSettings exists and marks ReceiveDistinctiveRing as specified. It
        /// guards the ReceiveDistinctiveRing getter below, which checks only for ReceiveSettings.
        /// </summary>
        public bool ReceiveDistinctiveRingSupported
        {
            get
            {
                if (_faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.ReceiveDistinctiveRingSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ReceiveDistinctiveRing (Phase 1 naming) read-only
        /// </summary>
        public ReceiveDistinctiveRing ReceiveDistinctiveRing
        {
            get
            {
                // Returns the stored distinctive ring setting whenever ReceiveSettings exists, and
                // throws only when ReceiveSettings is missing.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.ReceiveDistinctiveRing;
                }
                throw new NotSupportedException("ReceiveDistinctiveRing not supported");
            }
        }

        /// <summary>
        /// FaxForwardingNumber (Phase 1 naming), read-write property
        /// </summary>
        public string FaxForwardingNumber
        {
            get
            {
                // Returns null when ReceiveSettings is absent, whether or not forwarding is turned
                // on.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.FaxForwardingNumber;
                }
                return null;
            }
            set
            {
                // Creates ReceiveSettings when it is missing, as the ReceiveForward setters do.
                // Writing a forwarding number leaves ReceiveForward and its Specified flag
                // untouched, so it does not turn forwarding on by itself.
                if (_faxConfigObj.ReceiveSettings == null)
                {
                    _faxConfigObj.ReceiveSettings = new ReceiveSettings();
                }
                _faxConfigObj.ReceiveSettings.FaxForwardingNumber = value;
            }
        }

        /// <summary>
        /// FaxOutputPlexSupported property read-only
        /// </summary>
        public bool FaxOutputPlexSupported
        {
            get
            {
                // True only when ReceiveSettings exists and FaxOutputPlexSpecified is set.
                // ReceivePrintDuplexEnabled reads the same flag.
                if (_faxConfigObj.ReceiveSettings != null && _faxConfigObj.ReceiveSettings.FaxOutputPlexSpecified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// FaxOutputPlex (Phase 1 naming) read-only
        /// </summary>
        public Plex FaxOutputPlex
        {
            get
            {
                // Returns the stored Plex value whenever ReceiveSettings exists, specified or not.
                // A missing ReceiveSettings throws NotSupportedException.
                if (_faxConfigObj.ReceiveSettings != null)
                {
                    return _faxConfigObj.ReceiveSettings.FaxOutputPlex;
                }
                throw new NotSupportedException("FaxOutputPlex not supported");
            }
        }
	}
}
