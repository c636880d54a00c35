using System;
using System.IO;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;
using Com.HP.HPXML.DD.LEDMXMLObjects;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Helper class for ProductConfigDyn objects
    /// </summary>
    public class ProductConfigDynHelper2 : ProductConfigDynHelper1
    {
        ///<summary>
        /// ProductConfig object on which to operate
        ///</summary>
        private Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigDyn2 _configTreeObj;

        /// <summary>
        /// Constructor for LedmHelperClass
        /// </summary>
        /// <param name="configTreeObj"></param>
        public ProductConfigDynHelper2(Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigDyn2 configTreeObj) :
            base(configTreeObj)
        {
            // This field hides the base field; the base still holds the same object as
            // ProductConfigDyn, so inherited members keep working on it.
            _configTreeObj = configTreeObj;
        }

        /// <summary>
        /// See LedmHelper
        /// </summary>
        public override void PrepareXmlData()
        {
        }

        #region ProductSettings
        /// <summary>
        /// Gets the designated language
        /// </summary>
        public override string Language
        {
            get
            {
                // Returns null when ProductSettings2 or its ProductLanguage is absent.
                if (_configTreeObj.ProductSettings2 != null
                    && _configTreeObj.ProductSettings2.ProductLanguage != null)
                {
                    return _configTreeObj.ProductSettings2.ProductLanguage.DeviceLanguage;
                }
                return null;
            }
        }

		/// <summary>
		/// Gets/Sets a user-supplied asset number string which is unique to the device.
		/// </summary>
		public override string AssetNumber
		{
			get
			{
                // From here on every member reads ProductSettings2 rather than the base
                // ProductSettings, which this format does not use.
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.AssetNumber;
				}
				return null;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
                    // Created on demand so a write succeeds even if the device returned no
                    // ProductSettings2 block.
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
				}
                _configTreeObj.ProductSettings2.AssetNumber = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string (40 characters max?) that
		/// indicates to whom this printer is accountable.
		/// </summary>
		public override string CompanyName
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.CompanyName;
				}
				return null;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				_configTreeObj.ProductSettings2.CompanyName = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string (40 characters max?) that
		/// provides the contact/location information for a user in the organization
		/// who is accountable for the printer.
		/// </summary>
		public override string ContactPerson
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.CompanyContact;
				}
				return null;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				_configTreeObj.ProductSettings2.CompanyContact = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string that is used in some locations in the
		/// product UI rather than the default product name. The string can be a full name
		/// or based on an algorithm that returns based on the IP address.
		/// </summary>
		public override string FriendlyName
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.FriendlyName;
				}
				return null;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				_configTreeObj.ProductSettings2.FriendlyName = value;
			}
		}

		/// <summary>
		/// Gets whether PowerOnCalibration is supported
		/// </summary>
		public override bool PowerOnCalibrationSpecified
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.PowerOnCalibrationSpecified;
				}
                return false;
			}
		}

		/// <summary>
		/// Gets/Sets whether PowerOnCalibration is performed every time the product powers on.
		/// </summary>
		public override PowerOnCalibration PowerOnCalibration
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null
                    && _configTreeObj.ProductSettings2.PowerOnCalibrationSpecified)
				{
					return _configTreeObj.ProductSettings2.PowerOnCalibration;
				}
				throw new InvalidDataException("PowerOnCalibration is not supported");
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
                _configTreeObj.ProductSettings2.PowerOnCalibration = value;
                // Setting Specified makes the serializer emit the value and lets the getter return
                // it instead of throwing.
                _configTreeObj.ProductSettings2.PowerOnCalibrationSpecified = true;
			}
		}

		/// <summary>
		/// Gets whether EngineCalibrationTimer is supported
		/// </summary>
        public override bool EngineCalibrationTimerSpecified
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
                    return _configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets/Sets how long the FPAP waits since the last calibration it performed. The FPAP performs FPAP calibration in response to printer events or on a periodic basis controlled by this timer.
		/// </summary>
		public override EngineCalibrationTimer EngineCalibrationTimer
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null
                    && _configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified)
				{
					return _configTreeObj.ProductSettings2.EngineCalibrationTimer;
				}
                throw new InvalidDataException("EngineCalibrationTimer is not supported");
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
                _configTreeObj.ProductSettings2.EngineCalibrationTimer = value;
                _configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified = true;
			}
		}

		/// <summary>
		/// Gets/Sets the value in Hours that this printer will "wait" before shifting
		/// into Power Save Mode (note - this is a what we call a Virtual Power Save Mode.
		/// unlike our typical legacy Power Saver, we do not actually turn off any components.
		/// This mode causes us to go into a "clean" state such that nothing is happening
		/// after a configured amount of time of non-use.
		/// </summary>
		public override string PowerSaveTimeout
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.PowerSaveTimeout;
				}
				return null;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				_configTreeObj.ProductSettings2.PowerSaveTimeout = value;
			}
		}

		/// <summary>
		/// Gets whether AutoOffTime is supported
		/// </summary>
        public override bool AutoOffTimeSpecified
		{
			get
			{
				if (_configTreeObj.ProductSettings2 != null)
				{
                    return _configTreeObj.ProductSettings2.AutoOffTimeSpecified;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets/Sets the value in minutes that this printer will "wait" before shifting
		/// into Auto Off Mode (note - this is an old 5S+ and Topaz concept. we actually
		/// power down many components to save power (recost can be longer, as more is off
		/// in Auto Off mode)
		/// </summary>
		public override AutoOffTime AutoOffTime
		{
			get
			{
				if (_configTreeObj.ProductSettings2 != null
                    && _configTreeObj.ProductSettings2.AutoOffTimeSpecified)
				{
                    return _configTreeObj.ProductSettings2.AutoOffTime;
				}
				throw new InvalidDataException("AutoOffTime is not supported");
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
                _configTreeObj.ProductSettings2.AutoOffTime = value;
                _configTreeObj.ProductSettings2.AutoOffTimeSpecified = true;
			}
		}

		/// <summary>
		/// Gets whether DuplexBindingOption is supported
		/// </summary>
        public override bool DuplexBindingOptionSpecified
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null)
				{
					return _configTreeObj.ProductSettings2.DuplexBindingOptionSpecified;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets/Sets whether the document is printed duplex using top or bottom image 
		/// edges as the binding edge for the pages
		/// </summary>
		public override ImageEdgeBinding DuplexBindingOption
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null
                    && _configTreeObj.ProductSettings2.DuplexBindingOptionSpecified)
				{
					return _configTreeObj.ProductSettings2.DuplexBindingOption;
				}
				throw new InvalidDataException("DuplexBindingOption is not supported");
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
                _configTreeObj.ProductSettings2.DuplexBindingOptionSpecified = true;
                _configTreeObj.ProductSettings2.DuplexBindingOption = value;
			}
		}

        /// <summary>
        /// Gets/Sets the product's enabable pull down features
        /// LEDM 1.0 method, throws a NotSupportedException
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get 
            {
                // In this format each feature is its own element, so the feature-list API always
                // throws; PrepareXmlData is empty for the same reason.
                throw new NotSupportedException(
                    "EnabledFeatures not supported in LEDM version 1.1. Use dd:EnableDisable type for each feature element instead");
            }
            set
            {
                throw new NotSupportedException(
                    "EnabledFeatures not supported in LEDM version 1.1. Use dd:EnableDisable type for each feature element instead");
            }
        }

        /// <summary>
		/// Gets whether PasswordSetMode is enabled
		/// </summary>
		public override bool PasswordSetModeEnabled
		{
			get
			{
                // Here password state comes from ProductInformation, not settings, and
                // ProductInformation is not null-checked.
                if (_configTreeObj.ProductInformation.PasswordStatusSpecified
                    && _configTreeObj.ProductInformation.PasswordStatus == EnableDisable.enabled)
				{
					return true;
				}
                
				return false;
			}
		}

		/// <summary>
        /// Sets/gets whether to show the printer's IP Address on the Control Panel
		/// </summary>
		public override bool ShowIPOnCPEnabled
		{
			get
			{
                // Only the auto value counts as shown; any other specified value reads as false.
                // A missing ProductSettings2 reads as false in these getters.
                if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.ShowIPAddressSpecified
                    && _configTreeObj.ProductSettings2.ShowIPAddress == ShowIPAddress.auto)
				{
					return true;
				}
                
				return false;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				if (value == true)
				{
                    // true maps to auto and false to off; other ShowIPAddress values are never
                    // written by this setter.
                    _configTreeObj.ProductSettings2.ShowIPAddress = ShowIPAddress.auto;
				}
				else
				{
                    _configTreeObj.ProductSettings2.ShowIPAddress = ShowIPAddress.off;
				}
                // Marks the field present for both values, so "off" is written out rather than
                // omitted.
                _configTreeObj.ProductSettings2.ShowIPAddressSpecified = true;
			}
		}

        /// <summary>
        /// Gets whether restrict color is enabled
        /// </summary>
        public override bool RestrictColorEnabled
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.RestrictColorSpecified
                    && _configTreeObj.ProductSettings2.RestrictColor == EnableDisable.enabled)
				{
					return true;
				}
                
				return false;
			}
		}

		/// <summary>
		/// Gets/sets whether manual feed is enabled
		/// </summary>
		public override bool ManualFeedEnabled
		{
			get
			{
                if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.ManualFeedSpecified
                    && _configTreeObj.ProductSettings2.ManualFeed == EnableDisable.enabled)
				{
					return true;
				}
                
				return false;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				if (value == true)
				{
                    _configTreeObj.ProductSettings2.ManualFeed = EnableDisable.enabled;
				}
				else
				{
                    _configTreeObj.ProductSettings2.ManualFeed = EnableDisable.disabled;
				}
                // Without the Specified flag the serializer would drop ManualFeed and the getter
                // would keep reading false.
                _configTreeObj.ProductSettings2.ManualFeedSpecified = true;
			}
		}

        /// <summary>
		/// Gets whether Fax is supported
		/// </summary>
        public override bool FaxSupported
		{
			get
			{
				// Support is taken from the presence of the Fax element; a missing
				// ProductSettings2 reports unsupported.
				return _configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.FaxSpecified;
			}
		}

        /// <summary>
        /// Gets whether fax is enabled
        /// </summary> 
        public override bool FaxEnabled
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.FaxSpecified
                    && _configTreeObj.ProductSettings2.Fax == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
        }

        //LEDM 1.0 only
        /// <summary>
        /// Gets whether this printer allows users to override the OOO condition in the MFP UI
        /// </summary>
        public override bool ConsumableOutOverrideEnabled
        {
            get
            {
                // Always false in this format, because the setting has no element here.
                return false;           
            }
        }

        //LEDM 1.0 only
        /// <summary>
        /// Gets whether MPACCO ('must purchase another consumable component object')
        /// is enabled, last seen in Rogue Valley implementation
        /// </summary>
        public override bool MpaccoEnabled
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Sets/gets whether to print on both sides of the paper when printing
		/// </summary>
		public override bool DuplexEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.DuplexSpecified
                    && _configTreeObj.ProductSettings2.Duplex == EnableDisable.enabled)
				{
					return true;
				}
                
				return false;
			}
			set
			{
                if (_configTreeObj.ProductSettings2 == null)
				{
					_configTreeObj.ProductSettings2 = new ProductSettings2();
				}
				if (value == true)
				{
                    _configTreeObj.ProductSettings2.Duplex = EnableDisable.enabled;
				}
				else
				{
                    _configTreeObj.ProductSettings2.Duplex = EnableDisable.disabled;
				}
                // Set for both values so a disable is sent explicitly.
                _configTreeObj.ProductSettings2.DuplexSpecified = true;
            }
            }

		/// <summary>
		/// Gets whether alarm volume is supported
		/// </summary>
		public override bool AlarmVolumeSupported
		{
			get
			{
                // A missing ProductSettings2 block reports false.
                return _configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.AlarmVolumeSpecified;
			}
		}

		/// <summary>
		/// Gets the alarm volume
		/// </summary>
		public override AudioVolume AlarmVolume
		{
			get
			{
				if (AlarmVolumeSupported)
				{
                    return _configTreeObj.ProductSettings2.AlarmVolume;
				}
				throw new NotSupportedException("AlarmVolume not supported");
			}
		}

		/// <summary>
		/// Gets whether key press volume is supported
		/// </summary>
		public override bool KeyPressVolumeSupported
		{
			get
			{
                return _configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.KeyPressVolumeSpecified;
			}
		}

		/// <summary>
		/// Gets the key press volume
		/// </summary>
		public override AudioVolume KeyPressVolume
		{
			get
			{
				if (KeyPressVolumeSupported)
				{
                    return _configTreeObj.ProductSettings2.KeyPressVolume;
				}
				throw new NotSupportedException("KeyPressVolume not supported");
			}
        }

        #endregion ProductSettings
    }
}
