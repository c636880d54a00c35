/*
 * Extends the media capability helper for devices whose tree is a MediaCap2, answering every
 * optimize-feature flag and transfer-belt query from ExtendedPrintModeOptimizeSettingsCap2 instead
 * of the first-generation cap. The same object is passed to the base constructor, so members not
 * overridden here (ranges, reset URLs, print-mode lists, ExtendedMediaTypeSupported) keep reading
 * it through the base class's own field. Because the base members are virtual, a caller holding a
 * MediaCapHelper1 reference to this object gets the Cap2 answers. The guarded and unguarded flags
 * are split the same way as in the base class.
 */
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
    public class MediaCapHelper2 : MediaCapHelper1 {

        // LEDM Media tree object.
        private Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap2 _mediaTreeObj;

        // Basic constructor.
        public MediaCapHelper2(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap2 mediaTreeObj
            )
            : base(mediaTreeObj) {
            // Kept in a second private field typed MediaCap2 so the overrides can reach
            // ExtendedPrintModeOptimizeSettingsCap2. The base class keeps its own reference to the
            // same object, and the two fields are separate but point to one tree.
            _mediaTreeObj = mediaTreeObj;
        }

        /// <summary>
        /// Overrides the base flag so that only the Cap2 optimize node is consulted; the
        /// first-generation ExtendedPrintModeOptimizeSettingsCap is never looked at by this
        /// property.
        /// </summary>
        public override bool RegistrationOptimizeSupported {
            get {
                // The && short-circuit means a MediaCap2 without
                // ExtendedPrintModeOptimizeSettingsCap2 yields false without touching
                // SupportedFeatures.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.registrationOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool JamReductionOptimizeSupported {
            get {
                // Guarded like RegistrationOptimizeSupported, with
                // ProductFeatures.jamReductionOptimize.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool ExtraDrumCleaningSupported {
            get {
                // Unguarded: ExtendedPrintModeOptimizeSettingsCap2 must exist for this flag and
                // for each other unguarded override below.
                if (GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool CaCO3PaperOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool ThinTransparencyOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool HumidGlossFilmOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool HumidTransparencyOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool EnvelopeWrinkleReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool BackgroundTonerSupported {
            get {
                // Guarded; a tree without the Cap2 optimize node reports false.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.backgroundToner, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool BackgroundFineStreakReductionSupported {
            get {
                // Guarded; this flag passes ProductFeatures.backgroundTonerMoreOptimize, the same
                // value the base property uses.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool ColorRegistrationOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool DrumBandingSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.drumBanding, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool ReTransferOptimizeSupported {
            get {
                // Guarded, with ProductFeatures.reTransferOptimize.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool Tray1ContaminationReductionSupported {
            get {
                // Guarded; this flag passes ProductFeatures.tray1Optimize, as in the base class.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null && GetSupportedEnabledFeature(ProductFeatures.tray1Optimize, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool GlossStabilityOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool LowLineVoltageOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool LowTemperatureEnvironmentOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool LightPaperWrapJamReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool GlossPaperOrTransparencyWrapJamReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool LowCoverageDrumCleaningOptimizationSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool MonochromeBandingReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool TransferMottleReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool DuplexCondensationReductionSupported {
            get {
                if (GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction, _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        public override bool HighCoverageContinousPrintOptimizationSupported {
            get {
                // Unguarded; this flag passes
                // ProductFeatures.highCoverageContinuousPrintingOptimization.
                if (GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization, _mediaTreeObj
                .ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures)) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Unlike the base version, no support node is tested here.
        /// ExtendedPrintModeOptimizeSettingsCap2 and TransferBeltCleaningSupport must both be
        /// present, and the result is never the null fallback the base returns.
        /// </summary>
        public override TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltCleaningSupport.TransferBeltCleaning;
            }
        }

        /// <summary>
        /// Same rule: both ExtendedPrintModeOptimizeSettingsCap2 and
        /// TransferBeltCleaningVoltageSupport must exist.
        /// </summary>
        public override TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltCleaningVoltageSupport.TransferBeltCleaningVoltage;
            }
        }

        /// <summary>
        /// The four per-colour voltage overrides (C, K, M, Y) likewise read their support node
        /// directly, so each node must be present in the Cap2 tree.
        /// </summary>
        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageCSupport.TransferBeltVoltageC;
            }
        }

        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageKSupport.TransferBeltVoltageK;
            }
        }

        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageMSupport.TransferBeltVoltageM;
            }
        }

        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport {
            get {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageYSupport.TransferBeltVoltageY;
            }
        }

    }
}
