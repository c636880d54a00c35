/*
 * Answers capability questions about a printer's media handling by reading a MediaCap tree given
 * at construction, for data the generated tree does not expose in the shape callers need. Margin,
 * overspray and printable-area properties each pass one tree field to the inherited GetRange and
 * return its Hashtable. Feature flags pass a ProductFeatures value plus the optimize cap's
 * SupportedFeatures to the inherited GetSupportedEnabledFeature. The remaining members walk the
 * tree and return a string, an array or a bool. The only state is the tree reference, so members
 * can be called in any order; guarded members return null or false when a node is absent, while
 * unguarded ones need that node present.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Media;
namespace Com.HP.HPXML.DD.LEDMObjects {
    /*
    * Helper class used by the documentation extraction utility to obtain support
    * for stuffs not available in any of the URLs. We cannot use
    * LedmHelperFactory for the code generation since it throws the
    * LedmMismatchException, and we do not want that since the utility is
    * independent of all the other libraries.
    * 
    * The class MediaCapHelper1 must have a one:one mapping with the
    * class MediaCap since the code generator does not override the handling of
    * the file XMLtypes.cs. In the code below, anytime you replace the
    * constructor with a different value, then you need to update the code
    * generator.
    */
    public class MediaCapHelper1 : LedmHelper {

        // LEDM Media tree object.
        private Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap _mediaTreeObj;

        // Basic constructor.
        public MediaCapHelper1(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap mediaTreeObj
            )
            : base() {
            // The argument is not checked for null. No member caches a result; each getter reads
            // through this reference on every call, so changes to the tree after construction show
            // up in later answers.
            _mediaTreeObj = mediaTreeObj;
        }

        // Check for Extended paper type.
        public bool ExtendedMediaTypeSupported(string MediaType) {
            // Both levels are tested before the loop, so a tree without extended settings, or
            // without a paper-type list under them, gives false instead of an exception.
            if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport != null) {
                // A plain linear scan over the device's list. Order does not matter, and a
                // repeated entry does no harm, because the first hit returns.
                foreach (string supportedMediaType in _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport.MediaType) {
                    // string.Equals(string) compares ordinally and is case-sensitive. With a list
                    // {"plain", "glossy"}, "glossy" matches on the second pass and "Glossy" never
                    // matches. A null argument compares unequal to every entry, so the method ends
                    // with false.
                    if (supportedMediaType.Equals(MediaType)) {
                        return true;
                    }
                }
                // The list exists but holds no matching name.
                return false;
            } else {
                // A missing node gives the same false as an unsupported type, so callers cannot
                // tell "not listed" from "no list".
                return false;
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable AutoDuplexMarginBottomRange {
            // The four AutoDuplexMargin*Range properties share one shape: each hands one side's
            // field to GetRange, and whatever Hashtable GetRange builds is returned unchanged.
            get {
                return GetRange(_mediaTreeObj.AutoDuplexMarginBottom);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable AutoDuplexMarginLeftRange {
            get {
                return GetRange(_mediaTreeObj.AutoDuplexMarginLeft);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable AutoDuplexMarginRightRange {
            get {
                return GetRange(_mediaTreeObj.AutoDuplexMarginRight);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable AutoDuplexMarginTopRange {
            get {
                return GetRange(_mediaTreeObj.AutoDuplexMarginTop);
            }
        }

        // Workaround for duplicate names of List elements.
        public BasicPrintModeSetting[] BasicPrintModeSettings(string mediaType) {
            // BasicPrintModeSettingsCap and its BasicPrintModeSettingsSupport list are read
            // without a null test, so both must be present before this is called.
            foreach (Com.HP.HPXML.DD.LEDMObjects.Media.BasicPrintModeSettingsSupport basicPrintModeSettingsSupport in _mediaTreeObj.BasicPrintModeSettingsCap.BasicPrintModeSettingsSupport) {
                // The entry's own MediaType is the receiver, so a null mediaType argument simply
                // matches nothing. If two entries share a media type, only the first one's
                // settings are ever returned; with entries "plain" then "plain", the second is
                // unreachable.
                if (basicPrintModeSettingsSupport.MediaType.Equals(mediaType)) {
                    return basicPrintModeSettingsSupport.BasicPrintModeSetting;
                }
            }
            // No entry for this media type; null here means "not listed", not "listed with no
            // settings".
            return null;
        }

        // Workaround for method name duplicated on BasicPrintModeSettings.
        public Com.HP.HPXML.DD.LEDMObjects.Media.BasicPrintModeSettingsSupport[] BasicPrintModePaperTypesSupport {
            get {
                // Gives the whole unfiltered list, so a caller can read each entry's MediaType and
                // BasicPrintModeSetting together instead of calling BasicPrintModeSettings once
                // per type.
                return _mediaTreeObj.BasicPrintModeSettingsCap.BasicPrintModeSettingsSupport;
            }
        }

        // Workaround for duplicate list named ExtendedPrintModeSettings.
        public System.Array ExtendedPrintModeSettings(ItemChoiceType printModeType) {
            // ExtendedPrintModeSettingsCap and the sub-node for the chosen case are dereferenced
            // without checks. The return type is System.Array, so callers cast to the element type
            // of the branch taken.
            switch (printModeType) {
                // This branch and TransferPrintModeSetting both yield arrays typed
                // TransferPrintModeSetting[], as the DuplexTransferPrintModeSettingsSupport
                // property further down shows.
                case ItemChoiceType.DuplexTransferPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport.DuplexTransferPrintModeSetting;
                case ItemChoiceType.FusingPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport.FusingPrintModeSetting;
                case ItemChoiceType.TonerPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport.TonerPrintModeSetting;
                case ItemChoiceType.TransferPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport.TransferPrintModeSetting;
                // Any other ItemChoiceType value gives null rather than an exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The feature-flag properties are virtual so that MediaCapHelper2 can answer them from its
        /// second-generation optimize cap. Each asks GetSupportedEnabledFeature about one
        /// ProductFeatures value.
        /// </summary>
        public virtual bool RegistrationOptimizeSupported {
            get {
                // The null test runs first, and && short-circuits, so a tree without
                // ExtendedPrintModeOptimizeSettingsCap yields false and SupportedFeatures is never
                // read.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.registrationOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool JamReductionOptimizeSupported {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool ExtraDrumCleaningSupported {
            get {
                // Unlike the guarded flags, this reads SupportedFeatures without testing
                // ExtendedPrintModeOptimizeSettingsCap, so the cap must exist for this property
                // and for every other unguarded flag below.
                if (GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool CaCO3PaperOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool ThinTransparencyOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool HumidGlossFilmOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool HumidTransparencyOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool EnvelopeWrinkleReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool BackgroundTonerSupported {
            get {
                // Guarded like RegistrationOptimizeSupported; a tree without the optimize cap
                // reports false.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.backgroundToner, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool BackgroundFineStreakReductionSupported {
            get {
                // Guarded; this property passes ProductFeatures.backgroundTonerMoreOptimize, not a
                // value named after the property.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool ColorRegistrationOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool DrumBandingSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.drumBanding, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool ReTransferOptimizeSupported {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool Tray1ContaminationReductionSupported {
            get {
                // Guarded; this property passes ProductFeatures.tray1Optimize.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null && GetSupportedEnabledFeature(ProductFeatures.tray1Optimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool GlossStabilityOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool LowLineVoltageOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool LowTemperatureEnvironmentOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool LightPaperWrapJamReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool GlossPaperOrTransparencyWrapJamReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool LowCoverageDrumCleaningOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool MonochromeBandingReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool TransferMottleReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool DuplexCondensationReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public virtual bool HighCoverageContinousPrintOptimizationSupported {
            get {
                // Unguarded; this property passes
                // ProductFeatures.highCoverageContinuousPrintingOptimization, whose spelling
                // differs from the property name.
                if (GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public string ResetBasicPrintModeSettingsUrl {
            get {
                // BasicPrintModeSettingsCap itself must be present. Only a missing ClearableUrl is
                // handled, and it yields null instead of an empty string.
                if (_mediaTreeObj.BasicPrintModeSettingsCap.ClearableUrl != null) {
                    return _mediaTreeObj.BasicPrintModeSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }

        public string ResetExtendedPrintModeSettingsUrl {
            get {
                // Same rule for the extended settings: ExtendedPrintModeSettingsCap is required,
                // and a missing ClearableUrl gives null.
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.ClearableUrl != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }

        public virtual TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport {
            get {
                // Only the TransferBeltCleaningSupport node is tested;
                // ExtendedPrintModeOptimizeSettingsCap must already exist, or the test itself
                // cannot run.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningSupport.TransferBeltCleaning;
                }
                return null;
            }
        }

        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningVoltageSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningVoltageSupport.TransferBeltCleaningVoltage;
                }
                return null;
            }
        }

        /// <summary>
        /// The four TransferBeltVoltage*Support properties (C, K, M, Y) follow the same pattern as
        /// the cleaning ones: test the per-colour support node, return its array, else null.
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageCSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageCSupport.TransferBeltVoltageC;
                }
                return null;
            }
        }

        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageKSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageKSupport.TransferBeltVoltageK;
                }
                return null;
            }
        }

        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageMSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageMSupport.TransferBeltVoltageM;
                }
                return null;
            }
        }

        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageYSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageYSupport.TransferBeltVoltageY;
                }
                return null;
            }
        }

        public string[] ExtendedPrintModePaperTypesSupport {
            get {
                // Reads the same list that ExtendedMediaTypeSupported scans, but tests only the
                // inner node, so ExtendedPrintModeSettingsCap must be present.
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport.MediaType;
                }
                return null;
            }
        }

        /// <summary>
        /// Each of the four extended-settings lists below returns null when its support node is
        /// absent; ExtendedPrintModeSettingsCap must be present for all four.
        /// </summary>
        public TransferPrintModeSetting[] DuplexTransferPrintModeSettingsSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport.DuplexTransferPrintModeSetting;
                }
                return null;
            }
        }

        public FusingPrintModeSetting[] FusingPrintModeSettingsSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport.FusingPrintModeSetting;
                }
                return null;
            }
        }

        public TonerPrintModeSetting[] TonerPrintModeSettingsSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport.TonerPrintModeSetting;
                }
                return null;
            }
        }

        public TransferPrintModeSetting[] TransferPrintModeSettingsSupport {
            get {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport != null) {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport.TransferPrintModeSetting;
                }
                return null;
            }
        }

        // Workaround for missing property from schema.
        public string[] DefaultMediaSizeNameSupport {
            get {
                // Null when the tree has no MediaSizeNameSupport node; otherwise the device's
                // size-name list is returned as it is.
                if (_mediaTreeObj.MediaSizeNameSupport != null) {
                    return _mediaTreeObj.MediaSizeNameSupport.MediaSizeName;
                }
                return null;
            }
        }

        // Workaround for missing property from schema.
        public string[] DefaultMediaTypeSupport {
            get {
                // Null when MediaTypeSupport is absent. This is the general media-type list,
                // separate from the extended-mode paper types.
                if (_mediaTreeObj.MediaTypeSupport != null) {
                    return _mediaTreeObj.MediaTypeSupport.MediaType;
                }
                return null;
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable MinimalizedMarginBottomRange {
            // The four MinimalizedMargin*Range properties each pass one side's field to GetRange
            // and return its Hashtable.
            get {
                return GetRange(_mediaTreeObj.MinimalizedMarginBottom);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable MinimalizedMarginLeftRange {
            get {
                return GetRange(_mediaTreeObj.MinimalizedMarginLeft);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable MinimalizedMarginRightRange {
            get {
                return GetRange(_mediaTreeObj.MinimalizedMarginRight);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable MinimalizedMarginTopRange {
            get {
                return GetRange(_mediaTreeObj.MinimalizedMarginTop);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable OversprayValueBottomRange {
            // The four OversprayValue*Range properties follow the same one-field-per-side pattern.
            get {
                return GetRange(_mediaTreeObj.OversprayValueBottom);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable OversprayValueLeftRange {
            get {
                return GetRange(_mediaTreeObj.OversprayValueLeft);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable OversprayValueRightRange {
            get {
                return GetRange(_mediaTreeObj.OversprayValueRight);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable OversprayValueTopRange {
            get {
                return GetRange(_mediaTreeObj.OversprayValueTop);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable PrintableAreaMarginBottomRange {
            // The four PrintableAreaMargin*Range properties complete the per-side range set in the
            // same way.
            get {
                return GetRange(_mediaTreeObj.PrintableAreaMarginBottom);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable PrintableAreaMarginLeftRange {
            get {
                return GetRange(_mediaTreeObj.PrintableAreaMarginLeft);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable PrintableAreaMarginRightRange {
            get {
                return GetRange(_mediaTreeObj.PrintableAreaMarginRight);
            }
        }

        // Workaround for property missing from schema.
        public System.Collections.Hashtable PrintableAreaMarginTopRange {
            get {
                return GetRange(_mediaTreeObj.PrintableAreaMarginTop);
            }
        }

    }
}
