/*
 * Turns a device's product-configuration capability tree into plain typed values: string-length
 * limits, lists of supported options, min/max ranges and yes/no feature flags.
 * ProductConfigCapHelper1 reads the ProductInformationCap, ProductSettingsCap, MemoryCap and
 * EmailAlertsCap sections of a ProductConfigCap, and each of its public properties is virtual.
 * ProductConfigCapHelper2 takes a ProductConfigCap2, passes that same object to the base
 * constructor, and overrides the information and settings members to read ProductInformationCap2
 * and ProductSettingsCap2 instead. The memory and email members it leaves alone still run the base
 * code against that object. Each getter reads the tree afresh, so nothing is cached between calls.
 */
#region

using System;
using System.Collections;

using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

#endregion

namespace Com.HP.HPXML.DD.LEDMObjects
{
    #region ProductConfigCapHelper1

    public class ProductConfigCapHelper1 : LedmHelper
    {
        #region Object Variables

        /// <summary>
        /// The tree that every base-class getter reads; being readonly, it stays bound to the one
        /// tree passed to the constructor.
        /// </summary>
        private readonly ProductConfigCap _configTreeObj;

        #endregion

        #region Constructors

        public ProductConfigCapHelper1(ProductConfigCap configTreeObj)
        {
            _configTreeObj = configTreeObj;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a table from document format to interpreter version. Interpreters lacking either
        /// value are skipped, and a repeated format keeps the version of its last occurrence
        /// because the indexer overwrites. For example, interpreters (A, 1), (A, 2), (B, null) give
        /// {A: 2}. Null is returned when the list is absent or empty, but an empty table when every
        /// entry is skipped, so callers must handle both.
        /// </summary>
        public virtual Hashtable PersonalitySupport
        {
            get
            {
                if (_configTreeObj.ProductInformationCap.PersonalitySupport != null &&
                    _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter != null &&
                    _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter.Length > 0)
                {
                    // Sized to the interpreter count, which is the most entries the table can end
                    // up with.
                    var personalities = new Hashtable(
                        _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter.Length);
                    foreach (var personality in _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter)
                    {
                        if (personality.DocumentFormat != null && personality.Version != null)
                        {
                            personalities[personality.DocumentFormat] = personality.Version;
                        }
                    }
                    return personalities;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads ControllerModelNumber at index 1, while FormatterIDStringLength reads index 0, so
        /// the order of that array in the tree decides which limit is which; the array needs at
        /// least two entries here.
        /// </summary>
        public virtual int ControllerIDStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ControllerModelNumber[1]);
            }
        }

        public virtual BoardTypeEnums[] FormatterIDTypesSupport
        {
            get
            {
                return _configTreeObj.ProductInformationCap.ControllerTypeSupport.BoardTypeEnum;
            }
        }

        /// <summary>
        /// Index 0 of ControllerModelNumber; see ControllerIDStringLength for the pairing.
        /// </summary>
        public virtual int FormatterIDStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ControllerModelNumber[0]);
            }
        }

        public virtual int FWVersionDateStringLength
        {
            get
            {
                // Each length limit is the inherited GetStringLength applied to the matching
                // schema element, here the Version element.
                return GetStringLength(_configTreeObj.ProductInformationCap.Version);
            }
        }

        public virtual int MakeAndModelStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.MakeAndModel);
            }
        }

        public virtual int DeviceUuidStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.UUID);
            }
        }

        public virtual int ProductNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ProductNumber);
            }
        }

        public virtual int ServiceIdStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ServiceID);
            }
        }

        public virtual int SerialNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.SerialNumber);
            }
        }

        public virtual string[] LanguageSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.LanguageSupport;
            }
        }

        public virtual int AssetNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.AssetNumber);
            }
        }

        public virtual int CompanyContactStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.CompanyContact);
            }
        }

        public virtual int CompanyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.CompanyName);
            }
        }

        public virtual int FriendlyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.FriendlyName);
            }
        }

        /// <summary>
        /// These option-list getters return the tree's own arrays, not copies.
        /// </summary>
        public virtual PowerOnCalibration[] PowerOnCalibrationSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.PowerOnCalibrationSupport.PowerOnCalibration;
            }
        }

        public virtual EngineCalibrationTimer[] EngineCalibrationTimerSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.EngineCalibrationTimerSupport.EngineCalibrationTimer;
            }
        }

        public virtual string[] PowerSaveTimeoutSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.PowerSaveTimerSupport.PowerSaveTimeout;
            }
        }

        public virtual AutoOffTime[] AutoOffTimeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.AutoOffTimeSupport.AutoOffTime;
            }
        }

        public virtual ImageEdgeBinding[] DuplexBindingOptionSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.DuplexBindingOptionSupport.DuplexBindingOption;
            }
        }

        public virtual bool PasswordSetModeSupported
        {
            get
            {
                // Feature flags in this class are looked up by ProductFeatures value in the one
                // SupportedFeatures list through the inherited GetSupportedEnabledFeature; the
                // if/else only passes that result through. ProductConfigCapHelper2 replaces each
                // one with a check on its own element.
                if (GetSupportedEnabledFeature(ProductFeatures.passwordSetMode, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool RestrictColorSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.restrictColor, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool ManualFeedSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.manualFeed, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool FaxSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.fax, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool ConsumableOutOverrideSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.consumableOutOverride, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool MpaccoSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.MPACCO, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool ShowIPOnCPSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.showIPOnCP, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool DuplexSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.duplex, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same SupportedFeatures lookup keyed by colorPrintingSupported; ProductConfigCapHelper2
        /// instead requires the ColorPrinting element's value to be Supported.
        /// </summary>
        public virtual bool ColorPrintingSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.colorPrintingSupported, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Ranges come from the inherited GetRange as Hashtables. ProductConfigCapHelper2 overrides
        /// neither these nor the email members, so for a ProductConfigCap2 tree they still read
        /// MemoryCap and EmailAlertsCap through this class's field.
        /// </summary>
        public virtual Hashtable AvailableMemoryRange
        {
            get
            {
                return GetRange(_configTreeObj.MemoryCap.AvailableMemory);
            }
        }

        public virtual Hashtable TotalMemoryRange
        {
            get
            {
                return GetRange(_configTreeObj.MemoryCap.TotalMemory);
            }
        }

        public virtual DigitalStorageTypeEnum[] StorageTypeSupport
        {
            get
            {
                return _configTreeObj.MemoryCap.MemorySlotSupport.DigitalStorageTypeEnumSupport.DigitalStorageTypeEnum;
            }
        }

        public virtual Hashtable MemoryStorageCapacityRange
        {
            get
            {
                // Returns null without calling GetRange when the tree has no MemorySlotSupport
                // section.
                if (_configTreeObj.MemoryCap.MemorySlotSupport != null)
                {
                    return GetRange(_configTreeObj.MemoryCap.MemorySlotSupport.MaxCapacity);
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual Hashtable MemoryStorageSidesRange
        {
            get
            {
                if (_configTreeObj.MemoryCap.MemorySlotSupport != null)
                {
                    return GetRange(_configTreeObj.MemoryCap.MemorySlotSupport.Sides);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the engine speed as text, and null only when the whole ProductInformationCap
        /// section is absent.
        /// </summary>
        public virtual string PrintEnginePPM
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null)
                {
                    return _configTreeObj.ProductInformationCap.PrintEnginePPM.ToString();
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual int EmailAddressStringLength
        {
            get
            {
                // Length limit for a single alert address, taken from the EmailAddress element
                // under AddressSupport.
                return GetStringLength(_configTreeObj.EmailAlertsCap.AddressSupport.EmailAddress);
            }
        }

        public virtual AlertCategory[] EmailAlertCategoriesSupport
        {
            get
            {
                return _configTreeObj.EmailAlertsCap.AddressSupport.EmailAlertCategoriesSupport.AlertCategory;
            }
        }

        public virtual string MaxMonoPrintQuality
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null
                    && _configTreeObj.ProductInformationCap.MaxMonoPrintQuality != null)
                {
                    return _configTreeObj.ProductInformationCap.MaxMonoPrintQuality;
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual string MaxColorPrintQuality
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null 
                    && _configTreeObj.ProductInformationCap.MaxColorPrintQuality != null)
                {
                    return _configTreeObj.ProductInformationCap.MaxColorPrintQuality;
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual bool MaxColorPrintQualitySupported
        {
            get
            {
                // Tests the same conditions as the MaxColorPrintQuality getter, so this is true
                // exactly when that getter returns non-null; the mono pair below follows the same
                // rule.
                if (_configTreeObj.ProductInformationCap != null
                    && _configTreeObj.ProductInformationCap.MaxColorPrintQuality != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual bool MaxMonoPrintQualitySupported
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null 
                    && _configTreeObj.ProductInformationCap.MaxMonoPrintQuality != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public virtual AudioVolume[] AlarmVolumeSupport
        {
            get
            {
                // The alarm and key-press lists share the AudioVolume type but come from separate
                // support elements.
                return _configTreeObj.ProductSettingsCap.AlarmVolumeSupport.AlarmVolume;             
            }
        }

        public virtual AudioVolume[] KeyPressVolumeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.KeyPressVolumeSupport.KeyPressVolume;
            }
        }

        #endregion
    }


    #endregion ProductConfigCapHelper1

    #region ProductConfigCapHelper2


    /// <summary>
    /// Serves the newer ProductConfigCap2 layout. Because the base constructor receives the same
    /// tree, members not overridden here keep working through the base field.
    /// </summary>
    public class ProductConfigCapHelper2 : ProductConfigCapHelper1
    {
        #region Object Variables

        /// <summary>
        /// A separate field from the base class's private one, with both pointing at the tree
        /// passed in; it is typed as ProductConfigCap2 so that ProductInformationCap2 and
        /// ProductSettingsCap2 can be reached.
        /// </summary>
        private readonly ProductConfigCap2 _configTreeObj;

        #endregion

        #region Constructor

        public ProductConfigCapHelper2(ProductConfigCap2 configTreeObj)
            : base(configTreeObj)
        {
            _configTreeObj = configTreeObj;
        }


        #endregion

        #region Properties


        /// <summary>
        /// Same table-building rule as the base version, applied to ProductInformationCap2:
        /// incomplete entries are skipped, the last duplicate wins, and the result is null when the
        /// list is absent or empty.
        /// </summary>
        public override Hashtable PersonalitySupport
        {
            get
            {
                if (_configTreeObj.ProductInformationCap2.PersonalitySupport != null 
                    && _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter != null
                    && _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter.Length > 0)
                {
                    var personalities =
                        new Hashtable(_configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter.Length);
                    foreach (Interpreter personality in _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter)
                    {
                        if (personality.DocumentFormat != null && personality.Version != null)
                        {
                            personalities[personality.DocumentFormat] = personality.Version;
                        }
                    }
                    return personalities;
                }
                else
                {
                    return null;
                }
            }
        }

        public override int ControllerIDStringLength
        {
            get
            {
                // Index 1 again, as in the base class, but within ProductInformationCap2.
                return GetStringLength(_configTreeObj.ProductInformationCap2.ControllerModelNumber[1]);
            }
        }



        public override BoardTypeEnums[] FormatterIDTypesSupport
        {
            get
            {
                return _configTreeObj.ProductInformationCap2.ControllerTypeSupport.BoardTypeEnum;
            }
        }

        public override int FormatterIDStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.ControllerModelNumber[0]);
            }
        }

        public override int FWVersionDateStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.Version);
            }
        }

        public override int MakeAndModelStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.MakeAndModel);
            }
        }

        public override int DeviceUuidStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.UUID);
            }
        }

        public override int ProductNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.ProductNumber);
            }
        }

        public override int ServiceIdStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.ServiceID);
            }
        }

        public override int SerialNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap2.SerialNumber);
            }
        }

        public override string[] LanguageSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.LanguageSupport;
            }
        }

        public override int AssetNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap2.AssetNumber);
            }
        }

        public override int CompanyContactStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap2.CompanyContact);
            }
        }

        public override int CompanyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap2.CompanyName);
            }
        }

        public override int FriendlyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap2.FriendlyName);
            }
        }

        public override PowerOnCalibration[] PowerOnCalibrationSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.PowerOnCalibrationSupport.PowerOnCalibration;
            }
        }

        public override EngineCalibrationTimer[] EngineCalibrationTimerSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.EngineCalibrationTimerSupport.EngineCalibrationTimer;
            }
        }

        public override string[] PowerSaveTimeoutSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.PowerSaveTimerSupport.PowerSaveTimeout;
            }
        }

        public override AutoOffTime[] AutoOffTimeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.AutoOffTimeSupport.AutoOffTime;
            }
        }

        public override ImageEdgeBinding[] DuplexBindingOptionSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.DuplexBindingOptionSupport.DuplexBindingOption;
            }
        }

        public override bool PasswordSetModeSupported
        {
            get
            {
                // In this layout a feature counts as supported when its own element is present at
                // all, and its content is not inspected. The password flag is taken from
                // ProductInformationCap2, while the other presence flags come from
                // ProductSettingsCap2.
                if (_configTreeObj.ProductInformationCap2.PasswordStatusSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool RestrictColorSupported
        {
            get
            {
                if (_configTreeObj.ProductSettingsCap2.RestrictColorSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool ManualFeedSupported
        {
            get
            {
                if (_configTreeObj.ProductSettingsCap2.ManualFeedSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool FaxSupported
        {
            get
            {
                if (_configTreeObj.ProductSettingsCap2.FaxSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool ConsumableOutOverrideSupported
        {
            get
            {
                // Always false for this layout, whatever the tree holds; the same holds for
                // MpaccoSupported below.
                return false;
            }
        }

        public override bool MpaccoSupported
        {
            get
            {
                return false;
            }
        }

        public override bool ShowIPOnCPSupported
        {
            get
            {
                if (_configTreeObj.ProductSettingsCap2.ShowIPAddressSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool DuplexSupported
        {
            get
            {
                if (_configTreeObj.ProductSettingsCap2.DuplexSupport != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool ColorPrintingSupported
        {
            get
            {
                // Presence is not enough here: the element's Value must equal
                // ProductPkgSupportType.Supported, so an element carrying any other value gives
                // false.
                if (_configTreeObj.ProductInformationCap2.ColorPrinting != null && 
                    _configTreeObj.ProductInformationCap2.ColorPrinting.Value == ProductPkgSupportType.Supported)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override string PrintEnginePPM
        {
            get
            {
                // Reads the PrintEnginePPM2 wrapper and returns its Value as text; null when
                // either the section or the wrapper is absent.
                if (_configTreeObj.ProductInformationCap2 != null
                    && _configTreeObj.ProductInformationCap2.PrintEnginePPM2 != null)
                {
                    return _configTreeObj.ProductInformationCap2.PrintEnginePPM2.Value.ToString();
                }
                else
                {
                    return null;
                }
            }
        }

        public override string MaxMonoPrintQuality
        {
            get
            {
                // Returns the wrapper's Value, which can itself be null even when the wrapper
                // exists.
                if (_configTreeObj.ProductInformationCap2 != null
                    && _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2 != null)
                {
                    return _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        public override string MaxColorPrintQuality
        {
            get
            {
                if (_configTreeObj.ProductInformationCap2 != null
                    && _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2 != null)
                {
                    return _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        public override bool MaxColorPrintQualitySupported
        {
            get
            {
                // Also checks the wrapper's Value, so this is true exactly when
                // MaxColorPrintQuality returns non-null.
                if (_configTreeObj.ProductInformationCap2 != null
                    && _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2 != null
                    && _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2.Value != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool MaxMonoPrintQualitySupported
        {
            get
            {
                if (_configTreeObj.ProductInformationCap2 != null
                    && _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2 != null
                    && _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2.Value != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override AudioVolume[] AlarmVolumeSupport
        {
            get
            {
                // The volume lists read ProductSettingsCap2 the same way the base class reads
                // ProductSettingsCap.
                return _configTreeObj.ProductSettingsCap2.AlarmVolumeSupport.AlarmVolume;
            }
        }

        public override AudioVolume[] KeyPressVolumeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap2.KeyPressVolumeSupport.KeyPressVolume;
            }
        }


        #endregion
    }

    #endregion
}
