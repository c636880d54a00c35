/*
 * Exposes a manufacturing-configuration object tree as flat properties, with strings turned into
 * the tree's enums and integers and back. Each setter creates any missing parent nodes
 * (DeviceConfigure, LanguageAndCountry, Counters, PaperConfig, SuppliesMfg and their children)
 * before it writes. For optional values, the setter also sets the companion Specified flag. The
 * matching Supported getter reads that flag back, so "supported" means "present in this tree".
 * Most getters walk the path without null checks, so callers should check a Supported property or
 * know the node exists before reading. The private GetSettable helpers build the SuppliesMfg
 * branches that the page-yield and pixel-count setters need.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Manufacturing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Adapter over one ManufacturingConfigDyn instance. It holds no state besides that tree, so
    /// every read and write goes straight through to the tree given at construction.
    /// </summary>
    public class ManufacturingConfigHelper1 : LedmHelper
    {
        /// <summary>
        /// The tree that every property reads and writes. It is assigned once in the constructor,
        /// and later writes change the nodes hanging off this object.
        /// </summary>
        private ManufacturingConfigDyn _manufacturingConfigTreeObj;

        /// <summary>
        /// Stores the tree without checking it. A null argument is accepted here but makes every
        /// later property access fail on dereference.
        /// </summary>
        public ManufacturingConfigHelper1( ManufacturingConfigDyn manufacturingConfigTreeObj)
        {
            _manufacturingConfigTreeObj = manufacturingConfigTreeObj;
        }

        #region MARKUP - ManufacturingConfig manufacturing.xsd

        /// <summary>
        /// Like the other Supported getters on top-level fields, this returns only the Specified
        /// flag, not the value. It is false until ClearAllCounters is assigned, unless the tree
        /// arrived with the flag set.
        /// </summary>
        public bool ClearAllCountersSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ClearAllCountersSpecified;
            }
        }

        /// <summary>
        /// Write-only. Assigning false still sets ClearAllCountersSpecified, so the element is
        /// marked present with a false value rather than left absent.
        /// </summary>
        public bool ClearAllCounters
        {
            set
            {
                _manufacturingConfigTreeObj.ClearAllCounters = value;
                _manufacturingConfigTreeObj.ClearAllCountersSpecified = true;
            }
        }

        public bool ClearNVRAMSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ClearNVRAMSpecified;
            }
        }

        /// <summary>
        /// Enum.Parse runs before the Specified flag is set. A name that is not in ClearNVRAM
        /// throws ArgumentException, and null throws ArgumentNullException, leaving the tree
        /// unchanged. Matching is case-sensitive, and a numeric string is also accepted by
        /// Enum.Parse.
        /// </summary>
        public string ClearNVRAM
        {
            set
            {
                _manufacturingConfigTreeObj.ClearNVRAM = (ClearNVRAM)Enum.Parse(typeof(ClearNVRAM), value);
                _manufacturingConfigTreeObj.ClearNVRAMSpecified = true;
            }
        }

        public bool ControlPanelButtonPressSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelButtonPressSpecified;
            }
        }

        /// <summary>
        /// The getter returns the enum member's name via ToString. It does not consult
        /// ControlPanelButtonPressSpecified, so an unset field still yields the name of whatever
        /// value the field holds.
        /// </summary>
        public string ControlPanelButtonPress
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelButtonPress.ToString();
            }
            set
            {
                _manufacturingConfigTreeObj.ControlPanelButtonPress = (ControlPanelButtonPress)Enum.Parse(typeof(ControlPanelButtonPress), value);
                _manufacturingConfigTreeObj.ControlPanelButtonPressSpecified = true;
            }
        }

        public bool ControlPanelDisplayContrastSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelDisplayContrastSpecified;
            }
        }

        /// <summary>
        /// Same string-to-enum round trip as ControlPanelButtonPress: the setter parses with
        /// Enum.Parse and marks the value Specified, and the getter returns the current name
        /// whether or not it was specified.
        /// </summary>
        public string ControlPanelDisplayContrast
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelDisplayContrast.ToString();
            }
            set
            {
                _manufacturingConfigTreeObj.ControlPanelDisplayContrast = (ControlPanelDisplayContrast)Enum.Parse(typeof(ControlPanelDisplayContrast), value);
                _manufacturingConfigTreeObj.ControlPanelDisplayContrastSpecified = true;
            }
        }
        /// <summary>
        /// The getter dereferences DeviceConfigure directly, so it needs that node to exist. The
        /// setter creates an empty DeviceConfigure on first use and then writes the one string
        /// field, leaving the node's other fields as they were.
        /// </summary>
        public string CustomProductNumber
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.CustomProductNumber;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.CustomProductNumber = value;
            }
        }

        /// <summary>
        /// DeviceConfigure string properties are plain reference fields with no Specified flag.
        /// Assigning null is stored as null; nothing is parsed or validated.
        /// </summary>
        public string MakeAndModel
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.MakeAndModel;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.MakeAndModel = value;
            }
        }

        public string ProductNumber
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.ProductNumber;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.ProductNumber = value;
            }
        }

        /// <summary>
        /// Same lazy-create pattern as CustomProductNumber. A DeviceConfigure created by any of
        /// these setters is shared by all the others and by the SecureNvramItems properties.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.SerialNumber;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.SerialNumber = value;
            }
        }

        /// <summary>
        /// InstallDate is held and returned as an unparsed string; no date format is checked on
        /// either side.
        /// </summary>
        public string InstallDate
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.InstallDate;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.InstallDate = value;
            }
        }

        public string ServiceID
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.ServiceID;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.ServiceID = value;
            }
        }

        /// <summary>
        /// The getter requires LanguageAndCountry to exist. The setter creates it on first use, as
        /// the DeviceConfigure setters do for their node.
        /// </summary>
        public string ColdResetLanguageNoReboot
        {
            get
            {
                return _manufacturingConfigTreeObj.LanguageAndCountry.ColdResetLanguageNoReboot;
            }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                _manufacturingConfigTreeObj.LanguageAndCountry.ColdResetLanguageNoReboot = value;
            }
        }

        public string CountryAndRegionNameNoReboot
        {
            get
            {
                return _manufacturingConfigTreeObj.LanguageAndCountry.CountryAndRegionNameNoReboot;
            }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                _manufacturingConfigTreeObj.LanguageAndCountry.CountryAndRegionNameNoReboot = value;
            }
        }

        /// <summary>
        /// Unlike most Supported getters, this one guards the parent node and returns false when
        /// LanguageAndCountry is null, so it is safe to call before any GenericPrompt write.
        /// </summary>
        public bool GenericPromptSupported
        {
            get
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    return false;
                }
                return _manufacturingConfigTreeObj.LanguageAndCountry.GenericPromptSpecified;
            }
        }

        /// <summary>
        /// Typed as EnableDisable rather than string, so no parsing happens and the setter cannot
        /// throw on its input. Here the flag is set before the value, but both writes are plain
        /// assignments, so the order has no visible effect.
        /// </summary>
        public EnableDisable GenericPrompt
        {
            get
            {
                return _manufacturingConfigTreeObj.LanguageAndCountry.GenericPrompt;
            }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                _manufacturingConfigTreeObj.LanguageAndCountry.GenericPromptSpecified = true;
                _manufacturingConfigTreeObj.LanguageAndCountry.GenericPrompt = value;
            }
        }

        /// <summary>
        /// Another DeviceConfigure string field. The address text is passed through exactly as
        /// given, with no format check.
        /// </summary>
        public string HardwareAddress
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.HardwareAddress;
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.HardwareAddress = value;
            }
        }

        /// <summary>
        /// Needs both DeviceConfigure and SecureNvramItems to be non-null before the flag can be
        /// read. Use it only after one of the SecureNvramItems setters has run or when the tree
        /// already holds that branch.
        /// </summary>
        public bool NetworkSupportSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupportSpecified;
            }
        }

        public string NetworkSupport
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupport.ToString();
            }
            set
            {
                // There are three cases. With no DeviceConfigure, both levels are created
                // together. With a DeviceConfigure but no SecureNvramItems, only the inner node is
                // created. With both present, nothing is created. A new DeviceConfigure never has
                // SecureNvramItems, so the first branch must create both.
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                else if (_manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                // Parsing happens after the nodes are created. An invalid name therefore leaves
                // the new empty nodes in place but does not set NetworkSupportSpecified.
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupport = (EnableDisable)Enum.Parse(typeof(EnableDisable), value);
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupportSpecified = true;
            }
        }

        public bool DCCNvramRestoreSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestoreSpecified;
            }
        }

        /// <summary>
        /// Shares the SecureNvramItems node with NetworkSupport and uses the same two-level
        /// creation in its setter. The getter returns the enum name without checking
        /// DCCNvramRestoreSpecified.
        /// </summary>
        public string DCCNvramRestore
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestore.ToString();
            }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                else if (_manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestore = (EnableDisable)Enum.Parse(typeof(EnableDisable), value);
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestoreSpecified = true;
            }
        }

        public bool ErrorLogClearSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ErrorLogClearSpecified;
            }
        }

        /// <summary>
        /// Write-only, like ClearAllCounters. Any assignment, including false, marks ErrorLogClear
        /// as specified.
        /// </summary>
        public bool ErrorLogClear
        {
            set
            {
                _manufacturingConfigTreeObj.ErrorLogClear = value;
                _manufacturingConfigTreeObj.ErrorLogClearSpecified = true;
            }
        }

        public bool PrintEngineTestAbortCalibrationSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSpecified;
            }
        }

        /// <summary>
        /// A readable and writable boolean. The getter returns the raw field even when
        /// PrintEngineTestAbortCalibrationSpecified is false.
        /// </summary>
        public bool PrintEngineTestAbortCalibration
        {
            get
            {
                return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration;
            }
            set
            {
                _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration = value;
                _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSpecified = true;
            }
        }

        /// <summary>
        /// Counters store the count as a string in Value. The getter converts it with int.Parse,
        /// which throws on null, on non-numeric text or on values outside Int32. For example,
        /// setting 1234 stores "1234", and reading it back returns 1234.
        /// </summary>
        public int MonochromeImpressions
        {
            get
            {
                return int.Parse(_manufacturingConfigTreeObj.Counters.MonochromeImpressions.Value);
            }
            set
            {
                if (_manufacturingConfigTreeObj.Counters == null)
                {
                    _manufacturingConfigTreeObj.Counters = new Counters();
                }
                // Each write replaces the MonochromeImpressions node with a fresh instance, so
                // anything else the previous node held is dropped, not updated.
                _manufacturingConfigTreeObj.Counters.MonochromeImpressions = new MonochromeImpressions();
                _manufacturingConfigTreeObj.Counters.MonochromeImpressions.Value = value.ToString();
            }
        }

        /// <summary>
        /// Reports presence by null-checking the ColorImpressions node, because counters carry no
        /// Specified flag. It still requires Counters itself to be non-null.
        /// </summary>
        public bool ColorImpressionsSupported
        {
            get
            {
                if (_manufacturingConfigTreeObj.Counters.ColorImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Mirrors MonochromeImpressions: the value is stored as a decimal string in a new
        /// ColorImpressions node and parsed back with int.Parse on read.
        /// </summary>
        public int ColorImpressions
        {
            get
            {
                return int.Parse(_manufacturingConfigTreeObj.Counters.ColorImpressions.Value);
            }
            set
            {
                if (_manufacturingConfigTreeObj.Counters == null)
                {
                    _manufacturingConfigTreeObj.Counters = new Counters();
                }
                _manufacturingConfigTreeObj.Counters.ColorImpressions = new ColorImpressions();
                _manufacturingConfigTreeObj.Counters.ColorImpressions.Value = value.ToString();
            }
        }

        /// <summary>
        /// The setter parses the name and then sets PrinterGeneralResetSpecified. The getter skips
        /// the flag check and returns the current enum name.
        /// </summary>
        public string PrinterGeneralReset
        {
            get
            {
                return _manufacturingConfigTreeObj.PrinterGeneralReset.ToString();
            }
            set
            {
                _manufacturingConfigTreeObj.PrinterGeneralReset = (PrinterGeneralReset)Enum.Parse(typeof(PrinterGeneralReset), value);
                _manufacturingConfigTreeObj.PrinterGeneralResetSpecified = true;
            }
        }

        /// <summary>
        /// Builds a fresh list, pre-sized to the array length, holding each entry's InputBin enum
        /// name in array order. An empty array gives an empty list. The method requires
        /// PrintInputStatus to be non-null.
        /// </summary>
        public ArrayList InputBinNames
        {
            get
            {
                ArrayList result = new ArrayList(_manufacturingConfigTreeObj.PrintInputStatus.Length);
                foreach (PrintInputStatus item in _manufacturingConfigTreeObj.PrintInputStatus)
                {
                    result.Add(item.InputBin.ToString());
                }
                return result;
            }
        }

        /// <summary>
        /// Linear search comparing each bin's enum name to trayName with case-sensitive ordinal
        /// Equals. The first match wins, so if two entries share a bin, the earlier entry's status
        /// is returned. It returns null when no entry matches or when trayName is null.
        /// </summary>
        public string InputBinStatus(string trayName)
        {
            string result = null;
            foreach (PrintInputStatus item in _manufacturingConfigTreeObj.PrintInputStatus)
            {
                if (item.InputBin.ToString().Equals(trayName))
                {
                    result = item.InputStatus.ToString();
                    break;
                }
            }
            return result;
        }

        public bool ShipCartridgeInstalledInPrinterSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSpecified;
            }
        }

        /// <summary>
        /// Typed enum property, so no parsing is involved. The setter always marks the value
        /// specified.
        /// </summary>
        public ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter
        {
            get
            {
                return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter;
            }
            set
            {
                _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter = value;
                _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSpecified = true;
            }
        }

        /// <summary>
        /// Reads the same flag as ColdResetPaperSizeSupported but without the null guard on
        /// PaperConfig, so it needs that node to exist.
        /// </summary>
        public bool ColdResetPaperSizeSupport
        {
            get
            {
                return _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified;
            }
        }

        /// <summary>
        /// Short-circuit evaluation means the flag is read only when PaperConfig is present. With
        /// no PaperConfig the result is false.
        /// </summary>
        public bool ColdResetPaperSizeSupported
        {
            get
            {
                return (_manufacturingConfigTreeObj.PaperConfig != null &&
                    _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified);
            }
        }

        /// <summary>
        /// The getter returns String.Empty, not a default enum name, when PaperConfig is missing or
        /// the size is not specified. The setter creates PaperConfig on demand and then parses, so
        /// an invalid name leaves an empty PaperConfig behind without setting the flag.
        /// </summary>
        public string ColdResetPaperSize
        {
            get
            {
                if (_manufacturingConfigTreeObj.PaperConfig != null &&
                    _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified)
                {
                    return _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSize.ToString();
                }
                return String.Empty;
            }
            set
            {
                if (_manufacturingConfigTreeObj.PaperConfig == null)
                {
                    _manufacturingConfigTreeObj.PaperConfig = new PaperConfig();
                }
                _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSize = (ColdResetPaperSize)Enum.Parse(typeof(ColdResetPaperSize), value);
                _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified = true;
            }
        }

        /// <summary>
        /// The getter returns String.Empty only when the Starter group is missing. It still
        /// requires SuppliesMfg and AvgPageYield to exist, and it ignores CyanCartridgeSpecified,
        /// so an existing group yields whatever the field holds.
        /// </summary>
        public string StarterCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.CyanCartridge.ToString();
            }
            set
            {
                // The helper guarantees the SuppliesMfg, AvgPageYield and Starter chain exists
                // before any field is written.
                Starter starter = GetSettableAvgPageYieldStarter();
                // The flag is set before Int32.Parse. If parsing fails, with a FormatException,
                // OverflowException or ArgumentNullException, the flag stays true while the count
                // keeps its previous value.
                starter.CyanCartridgeSpecified = true;
                starter.CyanCartridge = Int32.Parse(value);
            }
        }

        public string StarterMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.MagentaCartridge.ToString();
            }
            set
            {
                Starter starter = GetSettableAvgPageYieldStarter();
                starter.MagentaCartridgeSpecified = true;
                starter.MagentaCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// Same shape as the cyan and magenta starter yields. Each color property touches only its
        /// own field and Specified flag in the shared Starter node.
        /// </summary>
        public string StarterYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.YellowCartridge.ToString();
            }
            set
            {
                Starter starter = GetSettableAvgPageYieldStarter();
                starter.YellowCartridgeSpecified = true;
                starter.YellowCartridge = Int32.Parse(value);
            }
        }

        public string StarterBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.BlackCartridge.ToString();
            }
            set
            {
                Starter starter = GetSettableAvgPageYieldStarter();
                starter.BlackCartridgeSpecified = true;
                starter.BlackCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// Normal-group counterpart of the starter yields. It uses GetSettableAvgPageYieldNormal to
        /// build the path, and its getter returns empty only when Normal is null.
        /// </summary>
        public string NormalCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.CyanCartridge.ToString();
            }
            set
            {
                Normal normal = GetSettableAvgPageYieldNormal();
                normal.CyanCartridgeSpecified = true;
                normal.CyanCartridge = Int32.Parse(value);
            }
        }

        public string NormalMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.MagentaCartridge.ToString();
            }
            set
            {
                Normal normal = GetSettableAvgPageYieldNormal();
                normal.MagentaCartridgeSpecified = true;
                normal.MagentaCartridge = Int32.Parse(value);
            }
        }

        public string NormalYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.YellowCartridge.ToString();
            }
            set
            {
                Normal normal = GetSettableAvgPageYieldNormal();
                normal.YellowCartridgeSpecified = true;
                normal.YellowCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// The last Normal color. Its setter also raises the flag before parsing, so a rejected
        /// string leaves BlackCartridgeSpecified true.
        /// </summary>
        public string NormalBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.BlackCartridge.ToString();
            }
            set
            {
                Normal normal = GetSettableAvgPageYieldNormal();
                normal.BlackCartridgeSpecified = true;
                normal.BlackCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// Other-group counterpart. It shares the AvgPageYield node with the Starter and Normal
        /// groups, so writing here never removes those siblings.
        /// </summary>
        public string OtherCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.CyanCartridge.ToString();
            }
            set
            {
                Other other = GetSettableAvgPageYieldOther();
                other.CyanCartridgeSpecified = true;
                other.CyanCartridge = Int32.Parse(value);
            }
        }

        public string OtherMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.MagentaCartridge.ToString();
            }
            set
            {
                Other other = GetSettableAvgPageYieldOther();
                other.MagentaCartridgeSpecified = true;
                other.MagentaCartridge = Int32.Parse(value);
            }
        }

        public string OtherYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.YellowCartridge.ToString();
            }
            set
            {
                Other other = GetSettableAvgPageYieldOther();
                other.YellowCartridgeSpecified = true;
                other.YellowCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// The last Other color, following the same get-empty-if-missing and
        /// create-then-flag-then-parse pattern.
        /// </summary>
        public string OtherBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return String.Empty;
                }
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.BlackCartridge.ToString();
            }
            set
            {
                Other other = GetSettableAvgPageYieldOther();
                other.BlackCartridgeSpecified = true;
                other.BlackCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// The pixel-count getters have no null guard at all. They need SuppliesMfg and
        /// AvgPagePixelCount to exist and return the field as text regardless of its Specified
        /// flag.
        /// </summary>
        public string CyanCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.CyanCartridge.ToString();
            }
            set
            {
                // GetSettableAvgPixelCount ensures the node exists. As with the yields, the flag
                // is raised before parsing.
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.CyanCartridgeSpecified = true;
                avgPagePixelCount.CyanCartridge = Int32.Parse(value);
            }
        }

        public string MagentaCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.MagentaCartridge.ToString();
            }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.MagentaCartridgeSpecified = true;
                avgPagePixelCount.MagentaCartridge = Int32.Parse(value);
            }
        }

        public string YellowCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.YellowCartridge.ToString();
            }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.YellowCartridgeSpecified = true;
                avgPagePixelCount.YellowCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// The last pixel-count property. The node is shared by all four colors, and each setter
        /// updates only its own field and flag.
        /// </summary>
        public string BlackCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.BlackCartridge.ToString();
            }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.BlackCartridgeSpecified = true;
                avgPagePixelCount.BlackCartridge = Int32.Parse(value);
            }
        }

        /// <summary>
        /// Creates only the missing levels of SuppliesMfg, AvgPageYield and Normal, then returns
        /// the Normal node. A level created in an earlier branch always needs its children created
        /// too, which is why each branch builds everything below it. Existing sibling groups such
        /// as Starter or Other are never replaced.
        /// </summary>
        private Normal GetSettableAvgPageYieldNormal()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal;
        }

        /// <summary>
        /// Same chained null-check walk as the Normal helper, ending at AvgPageYield.Other.
        /// Repeated calls return the same node once it exists.
        /// </summary>
        private Other GetSettableAvgPageYieldOther()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other;
        }

        /// <summary>
        /// Starter variant of the lazy path builder. The else-if chain stops at the first missing
        /// level, since every deeper level is created in that same branch.
        /// </summary>
        private Starter GetSettableAvgPageYieldStarter()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter;
        }

        /// <summary>
        /// Two-level version for AvgPagePixelCount. It leaves any existing AvgPageYield branch
        /// under SuppliesMfg untouched.
        /// </summary>
        private AvgPagePixelCount GetSettableAvgPixelCount()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount = new AvgPagePixelCount();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount = new AvgPagePixelCount();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount;
        }
        #endregion // MARKUP - ManufacturingConfig manufacturing.xsd
   }
}
