using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Helper class for PrintConfigDyn2. This class is used by the ScanLib Core Scan Plugins. This
    /// class is based on an assumption that printing is supported in all products and helps configure
    /// the default print settings as they are used in ScanLib.
    /// </summary>
    public class PrintConfigDynHelper2 : PrintConfigDynHelper1
    {
        /// <summary>
        /// Reference to PrintConfigDyn2 used by the helper methods.
        /// </summary>
        private PrintConfigDyn2 _printConfigTreeObj;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintConfigDynHelper2" /> class.
        /// </summary>
        /// <param name="printConfigTreeObj">The print config tree obj.</param>
        public PrintConfigDynHelper2(PrintConfigDyn2 printConfigTreeObj)
            : base(printConfigTreeObj)
        {
            // Kept as the derived type so the overrides below can reach members that exist only on
            // PrintConfigDyn2; the same object is also handed to the base helper, so both work on
            // one tree.
            _printConfigTreeObj = printConfigTreeObj;
        }

        #region "Helper for PrintOption element properties."
        /// <summary>
        /// Gets a value indicating whether option PrintOptionClone is enabled.
        /// <value>
        /// <c>true</c> if [print option clone enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionCloneEnabled
        {
            get
            {
                // Always reports false, whatever was set, because the setter below stores nothing.
                return false;
            }

            set
            {
                // PrintOption_Clone operation is not implemented. Setting this
                // property won't have any effect. There could be old applications which
                // rely on this property hence retaining the property with empty function body.
            }
        }

        /// <summary>
        /// Gets a value indicating whether option ColorResolutionSetting is supported.
        /// <value>
        /// <c>true</c> if option ColorResolutionSetting is supported; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        /// <remarks>This property is to be called AFTER loading PrintConfig.</remarks>
        public override bool ColorResolutionSettingSupported
        {
            get
            {
                // An element that is absent (null) counts as unsupported; an empty string is not
                // null, so it still counts as supported. The result reflects only what was loaded,
                // so reading it before PrintConfig is loaded gives false.
                if (_printConfigTreeObj.ColorResolutionSetting != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the Color Resolution Setting for the print job.
        /// </summary>
        public override string ColorResolutionSetting
        {
            get
            {
                // Returns null when the element is absent, which is the same state
                // ColorResolutionSettingSupported reports as false.
                return _printConfigTreeObj.ColorResolutionSetting;
            }

            set
            {
                // Passed through as given: null or any text is stored without checking against the
                // values the device accepts.
                _printConfigTreeObj.ColorResolutionSetting = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option AutoContinue is enabled.
        /// <value>
        /// <c>true</c> if [print option auto continue enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionAutoContinueEnabled
        {
            get
            {
                // The value is trusted only when its Specified flag is set. An unspecified element
                // reads as false even if the field holds on, so false does not tell "off" apart
                // from "not present".
                if (_printConfigTreeObj.AutoContinueSpecified && (_printConfigTreeObj.AutoContinue == OnOff.on))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.AutoContinue = OnOff.on;
                }
                else
                {
                    _printConfigTreeObj.AutoContinue = OnOff.off;
                }

                // The flag is set after the value and for both true and false, so writing false
                // still adds an explicit off to the tree instead of leaving the element out.
                _printConfigTreeObj.AutoContinueSpecified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionCollation is enabled.
        /// <value>
        /// <c>true</c> if [print option collation enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionCollationEnabled
        {
            get
            {
                // Any SheetCollate value other than Collated, including an unspecified one, reads
                // as false.
                if (_printConfigTreeObj.SheetCollateSpecified && (_printConfigTreeObj.SheetCollate == SheetCollateWKV.Collated))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.SheetCollate = SheetCollateWKV.Collated;
                }
                else
                {
                    _printConfigTreeObj.SheetCollate = SheetCollateWKV.Uncollated;
                }

                // Marks the element as present so an explicit Uncollated is kept as well as
                // Collated.
                _printConfigTreeObj.SheetCollateSpecified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionEconomode is enabled.
        /// <value>
        /// <c>true</c> if [print option economode enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionEconomodeEnabled
        {
            get
            {
                // EconoMode is a plain bool, so it is compared directly instead of against an enum
                // value; without the Specified flag it reads as false.
                if (_printConfigTreeObj.EconoModeSpecified && _printConfigTreeObj.EconoMode)
                {
                    return true;
                }

                return false;
            }

            set
            {
                _printConfigTreeObj.EconoMode = value;
                // Without this flag the bool would count as unspecified, and the getter above
                // would go on returning false even after a true was written.
                _printConfigTreeObj.EconoModeSpecified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionFastFirstPageOut is enabled.
        /// <value>
        /// <c>true</c> if [print option fast first page out enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionFastFirstPageOutEnabled
        {
            get
            {
                // Reads true only when the element is specified and holds enabled.
                if (_printConfigTreeObj.FastFirstPageOutSpecified && (_printConfigTreeObj.FastFirstPageOut == EnableDisable.enabled))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.FastFirstPageOut = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.FastFirstPageOut = EnableDisable.disabled;
                }

                // Set for both enabled and disabled, so the choice stays explicit in the tree.
                _printConfigTreeObj.FastFirstPageOutSpecified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionFitToPage is enabled.
        /// <value>
        /// <c>true</c> if [print option fit to page enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionFitToPageEnabled
        {
            get
            {
                // Fit-to-page is a child object, not a value with a Specified flag, so its
                // presence is tested by a null check.
                if (_printConfigTreeObj.PrintOptionFitToPage != null && (_printConfigTreeObj.PrintOptionFitToPage.FitToPage == EnableDisable.enabled))
                {
                    return true;
                }

                return false;
            }

            set
            {
                // Creates the child on first write so the assignment below cannot dereference
                // null. After any set, even to false, the element exists.
                if (_printConfigTreeObj.PrintOptionFitToPage == null)
                {
                    _printConfigTreeObj.PrintOptionFitToPage = new PrintOptionFitToPage();
                }

                if (value)
                {
                    _printConfigTreeObj.PrintOptionFitToPage.FitToPage = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.PrintOptionFitToPage.FitToPage = EnableDisable.disabled;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionPclLineTermination is enabled.
        /// <value>
        /// <c>true</c> if [print option PCL line termination is enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionPclLineTerminationEnabled
        {
            get
            {
                // Reads true only when the element is specified and holds enabled.
                if (_printConfigTreeObj.PclLineTerminationSpecified && (_printConfigTreeObj.PclLineTermination == EnableDisable.enabled))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.PclLineTermination = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.PclLineTermination = EnableDisable.disabled;
                }

                // Set for both enabled and disabled, so the choice stays explicit in the tree.
                _printConfigTreeObj.PclLineTerminationSpecified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionWideA4 is enabled.
        /// <value>
        /// <c>true</c> if [print option wide a4 enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintOptionWideA4Enabled
        {
            get
            {
                // Reads true only when the element is specified and holds enabled.
                if (_printConfigTreeObj.WideA4Specified && (_printConfigTreeObj.WideA4 == EnableDisable.enabled))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.WideA4 = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.WideA4 = EnableDisable.disabled;
                }

                // Set for both enabled and disabled, so the choice stays explicit in the tree.
                _printConfigTreeObj.WideA4Specified = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether option PrintOptionPrintPostscriptErrors is enabled.
        /// <value>
        /// <c>true</c> if [print option print postscript errors enabled]; otherwise, <c>false</c>.
        /// </value>
        /// </summary>
        public override bool PrintPostscriptErrorsEnabled
        {
            get
            {
                // Uses the OnOff enum like AutoContinue, not EnableDisable; an unspecified element
                // reads as false.
                if (_printConfigTreeObj.PrintPostscriptErrorsSpecified && (_printConfigTreeObj.PrintPostscriptErrors == OnOff.on))
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    _printConfigTreeObj.PrintPostscriptErrors = OnOff.on;
                }
                else
                {
                    _printConfigTreeObj.PrintPostscriptErrors = OnOff.off;
                }

                // Set for both on and off, so the choice stays explicit in the tree.
                _printConfigTreeObj.PrintPostscriptErrorsSpecified = true;
            }
        }
        #endregion // Helper for PrintOption element properties.
    }
}
