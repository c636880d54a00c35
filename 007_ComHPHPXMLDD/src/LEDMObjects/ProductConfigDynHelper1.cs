using System;
using System.Globalization;
using System.IO;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;
using Com.HP.HPXML.DD.LEDMXMLObjects;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Helper class for ProductConfigDyn objects
    /// </summary>
    public class ProductConfigDynHelper1 : LedmHelper
    {
        ///<summary>
        /// ProductConfig object on which to operate
        ///</summary>
        private Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigDyn _configTreeObj;

        /// <summary>
        /// Constructor for LedmHelperClass
        /// </summary>
        /// <param name="configTreeObj"></param>
        public ProductConfigDynHelper1(Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigDyn configTreeObj)
        {
            // The base class keeps this reference; ProductConfigDynHelper2 passes its
            // ProductConfigDyn2 through here as well as keeping its own typed copy.
            _configTreeObj = configTreeObj;
        }

        /// <summary>
        /// See LedmHelper
        /// </summary>
        public override void PrepareXmlData()
        {
            // Copies the working feature list into ProductSettings before serialization; a null
            // list leaves ProductSettings untouched rather than clearing it.
            ProductFeatures[] features = GetEnabledFeatures();
            if (features != null)
            {
                if (_configTreeObj.ProductSettings == null)
                {
                    // ProductSettings is created only when there are features to write, so a
                    // read-only document gains no empty element.
                    _configTreeObj.ProductSettings = new ProductSettings();
                }
                _configTreeObj.ProductSettings.EnabledFeatures = features;
            }
        }

        #region ProductInformation
        /// <summary>
        /// Get the engine revision. Only in LEDM 1.0
        /// </summary>
        public virtual string FormatterNumber
        {
            get
            {
                if (_configTreeObj.ProductInformation != null &&
                    _configTreeObj.ProductInformation.BoardInfo != null &&
                    _configTreeObj.ProductInformation.BoardInfo.Length == 2)
                {
                    return _configTreeObj.ProductInformation.BoardInfo[1].ModelNumber;
                }
                return null;
            }
        }
    
        /// <summary>
        /// Get the 485 revision. Only in LEDM 1.0
        /// </summary>
        public virtual string ControllerNumber
        {
            get
            {
                if (_configTreeObj.ProductInformation != null &&
                    _configTreeObj.ProductInformation.BoardInfo != null)
                {
                    // Assumes at least one BoardInfo entry; an empty array throws
                    // IndexOutOfRangeException instead of returning null.
                    return _configTreeObj.ProductInformation.BoardInfo[0].ModelNumber;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the formatter firmware version date as a short date string in the current
        /// culture, taken from the .../ProdInfo/dd:Version tag's 'Date' attribute.
        /// </summary>
        public virtual string FWVersionDate
        {
            get
            {
                if (_configTreeObj.ProductInformation != null &&
                    _configTreeObj.ProductInformation.Version != null)
                {
                    // Formatted with the "d" short-date pattern of the current culture, so the
                    // text differs by locale and should not be parsed back.
                    return _configTreeObj.ProductInformation.Version.Date.ToString("d", CultureInfo.CurrentCulture);
                }
                return null;
            }
        }
    
        /// <summary>
        /// Gets the Make and Model short name which indicates the subunit, rev number, or
        /// SKU number of the device in the series (e.g. 'HP LaserJet P4010'?)
        /// </summary>
        public virtual string MakeAndModelBase
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.MakeAndModelBase;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the product's 'human friendly' model name string.
        /// </summary>
        public virtual string MakeAndModel
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.MakeAndModel;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the product's 'MakeAndModelFirmwareDownload' model name string.
        /// </summary>
        public virtual string MakeAndModelFirmwareDownload
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.MakeAndModelFirmwareDownload;
                }
                return null;
            }
        }        
        /// <summary>
        /// Gets the five-hyphen-separated strings of devices, obscure for users, but helpful
        /// for verification against packaging, certain firmware downloads (e.g. '65423B7-SFC'?)
        /// </summary>
        public virtual string ProductNumber
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.ProductNumber;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the unique device string, all lower-case hex, etc. (e.g. '7290F03A99BA4CC68FC96B9EF2A7A1CC')
        /// </summary>
        public virtual string DeviceUuid
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.UUID;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the product serial number, an alphanumeric string, mostly uppercase
        /// </summary>
        public virtual string SerialNumber
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.SerialNumber;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the service ID of the device. This is mostly for HP Support use.
        /// </summary>
        public virtual string ServiceId
        {
            get
            {
                if (_configTreeObj.ProductInformation != null)
                {
                    return _configTreeObj.ProductInformation.ServiceID;
                }
                return null;
            }
        }
        #endregion ProductInformation

        #region ProductSettings
        /// <summary>
        /// Gets the designated language
        /// </summary>
        public virtual string Language
        {
            get
            {
                if (_configTreeObj.ProductSettings != null &&
                    _configTreeObj.ProductSettings.ProductLanguage != null)
                {
                    // A missing ProductSettings or ProductLanguage returns null.
                    return _configTreeObj.ProductSettings.ProductLanguage.DeviceLanguage;
                }
                return null;
            }
        }

		/// <summary>
		/// Gets/Sets a user-supplied asset number string which is unique to the device.
		/// </summary>
		public virtual string AssetNumber
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.AssetNumber;
				}
				return null;
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					// Setters create ProductSettings on demand so a write works even when the
					// device returned no settings block.
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.AssetNumber = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string (40 characters max?) that
		/// indicates to whom this printer is accountable.
		/// </summary>
		public virtual string CompanyName
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.CompanyName;
				}
				return null;
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.CompanyName = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string (40 characters max?) that
		/// provides the contact/location information for a user in the organization
		/// who is accountable for the printer.
		/// </summary>
		public virtual string ContactPerson
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.CompanyContact;
				}
				return null;
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.CompanyContact = value;
			}
		}

		/// <summary>
		/// Gets/Sets a user-supplied text string that is used in some locations in the
		/// product UI rather than the default product name. The string can be a full name
		/// or based on an algorithm that returns based on the IP address.
		/// </summary>
		public virtual string FriendlyName
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.FriendlyName;
				}
				return null;
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.FriendlyName = value;
			}
		}

		/// <summary>
		/// Gets whether PowerOnCalibration is supported
		/// </summary>
		public virtual bool PowerOnCalibrationSpecified
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.PowerOnCalibrationSpecified;
				}
                return false;
			}
		}

		/// <summary>
		/// Gets/Sets whether PowerOnCalibration is performed every time the product powers on.
		/// </summary>
		public virtual PowerOnCalibration PowerOnCalibration
		{
			get
			{
				if (_configTreeObj.ProductSettings != null
					&& _configTreeObj.ProductSettings.PowerOnCalibrationSpecified)
				{
					// These enum-typed getters throw InvalidDataException when the value is absent
					// instead of returning a default; check the matching ...Specified property
					// first.
					return _configTreeObj.ProductSettings.PowerOnCalibration;
				}
				throw new InvalidDataException("PowerOnCalibration is not supported");
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.PowerOnCalibration = value;
				// Specified is set after the value so the element is serialized; without it the
				// write would silently vanish.
				_configTreeObj.ProductSettings.PowerOnCalibrationSpecified = true;
			}
		}

		/// <summary>
		/// Gets whether EngineCalibrationTimer is supported
		/// </summary>
        public virtual bool EngineCalibrationTimerSpecified
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.EngineCalibrationTimerSpecified;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets/Sets how long the FPAP waits since the last calibration it performed. The FPAP performs FPAP calibration in response to printer events or on a periodic basis controlled by this timer.
		/// </summary>
		public virtual EngineCalibrationTimer EngineCalibrationTimer
		{
			get
			{
				if (_configTreeObj.ProductSettings != null
					&& _configTreeObj.ProductSettings.EngineCalibrationTimerSpecified)
				{
					return _configTreeObj.ProductSettings.EngineCalibrationTimer;
				}
                throw new InvalidDataException("EngineCalibrationTimer is not supported");
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.EngineCalibrationTimer = value;
				_configTreeObj.ProductSettings.EngineCalibrationTimerSpecified = true;
			}
		}

		/// <summary>
		/// Gets/Sets the value in Hours that this printer will "wait" before shifting
		/// into Power Save Mode (note - this is a what we call a Virtual Power Save Mode.
		/// unlike our typical legacy Power Saver, we do not actually turn off any components.
		/// This mode causes us to go into a "clean" state such that nothing is happening
		/// after a configured amount of time of non-use.
		/// </summary>
		public virtual string PowerSaveTimeout
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					// A string here, so no Specified flag is needed; null means absent and the
					// serializer leaves it out.
					return _configTreeObj.ProductSettings.PowerSaveTimeout;
				}
				return null;
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.PowerSaveTimeout = value;
			}
		}

		/// <summary>
		/// Gets whether AutoOffTime is supported
		/// </summary>
        public virtual bool AutoOffTimeSpecified
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.AutoOffTimeSpecified;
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
		public virtual AutoOffTime AutoOffTime
		{
			get
			{
				if (_configTreeObj.ProductSettings != null
					&& _configTreeObj.ProductSettings.AutoOffTimeSpecified)
				{
					return _configTreeObj.ProductSettings.AutoOffTime;
				}
				throw new InvalidDataException("AutoOffTime is not supported");
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				_configTreeObj.ProductSettings.AutoOffTime = value;
				_configTreeObj.ProductSettings.AutoOffTimeSpecified = true;
			}
		}

		/// <summary>
		/// Gets whether DuplexBindingOption is supported
		/// </summary>
        public virtual bool DuplexBindingOptionSpecified
		{
			get
			{
				if (_configTreeObj.ProductSettings != null)
				{
					return _configTreeObj.ProductSettings.DuplexBindingOptionSpecified;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets/Sets whether the document is printed duplex using top or bottom image 
		/// edges as the binding edge for the pages
		/// </summary>
		public virtual ImageEdgeBinding DuplexBindingOption
		{
			get
			{
				if (_configTreeObj.ProductSettings != null
					&& _configTreeObj.ProductSettings.DuplexBindingOptionSpecified)
				{
					return _configTreeObj.ProductSettings.DuplexBindingOption;
				}
				throw new InvalidDataException("DuplexBindingOption is not supported");
			}
			set
			{
				if (_configTreeObj.ProductSettings == null)
				{
					_configTreeObj.ProductSettings = new ProductSettings();
				}
				// Here the flag is set before the value; either order works since nothing reads
				// between the two assignments.
				_configTreeObj.ProductSettings.DuplexBindingOptionSpecified = true;
				_configTreeObj.ProductSettings.DuplexBindingOption = value;
			}
		}

		/// <summary>
		/// Gets whether PasswordSetMode is enabled
		/// </summary>
		public virtual bool PasswordSetModeEnabled
		{
			get
			{
				// These feature getters report false when the document has no ProductSettings.
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.passwordSetMode,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
		}

        /// <summary>
        /// Gets whether restrict color is enabled
        /// </summary>
        public virtual bool RestrictColorEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.restrictColor,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
		}
		
		/// <summary>
		/// Gets/sets whether manual feed is enabled
		/// </summary>
		public virtual bool ManualFeedEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.manualFeed,
				   _configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
			set
			{
				if (value == true)
				{
					// Add and Remove act on the base class's working feature list, which
					// PrepareXmlData later copies into ProductSettings.
					AddEnabledFeature(ProductFeatures.manualFeed);
				}
				else
				{
					RemoveEnabledFeature(ProductFeatures.manualFeed);
				}
			}
		}

        //LEDM 1.0 only
		/// <summary>
		/// Gets whether Fax is supported
		/// </summary>
        public virtual bool FaxSupported
		{
			get
			{
                // Always false at this level; ProductConfigDynHelper2 overrides it from the Fax
                // Specified flag.
                return false;
			}
		}

        //LEDM 1.0 only
		/// <summary>
		/// Gets whether fax is enabled
		/// </summary>
		public virtual bool FaxEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.fax,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
		}

        //LEDM 1.0 only
        //Deprecated setter isn't needed. this setting isn't supported with LEDM 1.1
		/// <summary>
		/// Gets whether this printer allows users to override the OOO condition in the MFP UI
		/// </summary>
		public virtual bool ConsumableOutOverrideEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.consumableOutOverride,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
		}

        //LEDM 1.0 only
		/// <summary>
		/// Gets whether MPACCO ('must purchase another consumable component object')
		/// is enabled, last seen in Rogue Valley implementation
		/// </summary>
		public virtual bool MpaccoEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.MPACCO,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
		}

		/// <summary>
		/// Sets/gets whether to show the printer's IP Address on the Control Panel
		/// </summary>
		public virtual bool ShowIPOnCPEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.showIPOnCP,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
			set
			{
				if (value == true)
				{
					AddEnabledFeature(ProductFeatures.showIPOnCP);
				}
				else
				{
					RemoveEnabledFeature(ProductFeatures.showIPOnCP);
				}
			}
		}

		/// <summary>
		/// Sets/gets whether to print on both sides of the paper when printing
		/// </summary>
		public virtual bool DuplexEnabled
		{
			get
			{
				if (_configTreeObj.ProductSettings != null && GetSupportedEnabledFeature(ProductFeatures.duplex,
					_configTreeObj.ProductSettings.EnabledFeatures))
				{
					return true;
				}
                
				return false;
			}
			set
			{
				if (value == true)
				{
					AddEnabledFeature(ProductFeatures.duplex);
				}
				else
				{
					RemoveEnabledFeature(ProductFeatures.duplex);
				}
			}
		}

        /// <summary>
        /// Gets/Sets the product's enabable pull down features
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get
            {
                // Returns the array stored in ProductSettings, while the setter goes through the
                // base class's working list, so a get straight after a set can show older values
                // until PrepareXmlData runs.
                return _configTreeObj.ProductSettings.EnabledFeatures;
            }
            set
            {
                SetEnabledFeatures(value);
            }
        }

		/// <summary>
		/// Gets the available memory
		/// </summary>
		public virtual string AvailableMemory
		{
			get
			{
				if (_configTreeObj.Memory != null)
				{
					return _configTreeObj.Memory.AvailableMemory;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the total memory
		/// </summary>
		public virtual string TotalMemory
		{
			get
			{
				if (_configTreeObj.Memory != null)
				{
					return _configTreeObj.Memory.TotalMemory;
				}
				return null;
			}
		}
    
        /// <summary>
        /// Gets the number of physical memory slots
        /// </summary>
        public virtual int NumberOfDimms
        {
            get
            {
                // Only MemorySlot is checked; a null Memory throws here.
                if (_configTreeObj.Memory.MemorySlot == null)
                {
                    return 0;
                }
                return _configTreeObj.Memory.MemorySlot.Length;
            }
        }

        /// <summary>
        /// Gets the config info about for a  memory slot
        /// </summary>
        /// <param name="slotNum">slot number to get the info for</param>
        /// <returns>If the requested slotNum exists on the printer, this returns its configuration, null otherwise</returns>
        public virtual MemoryInfo DimmInfo(int slotNum)
        {
            // slotNum is 1-based: valid values are 1 to Length, so with 2 slots, 1 maps to index 0
            // and 2 to index 1, and 0 or 3 return null.
            if (slotNum > _configTreeObj.Memory.MemorySlot.Length || slotNum < 1)
            {
                return null;
            }
            // A new MemoryInfo wrapper is made on each call.
            return new MemoryInfo(_configTreeObj.Memory.MemorySlot[slotNum - 1]);
        }
			
		/// <summary>
		/// Gets whether alarm volume is supported
		/// </summary>
		public virtual bool AlarmVolumeSupported
		{
			get
			{
				// A missing ProductSettings reports unsupported, like the calibration and power properties.
				return _configTreeObj.ProductSettings != null && _configTreeObj.ProductSettings.AlarmVolumeSpecified;
			}
		}

		/// <summary>
		/// Gets the alarm volume
		/// </summary>
		public virtual AudioVolume AlarmVolume
		{
			get
			{
				if (AlarmVolumeSupported)
				{
					return _configTreeObj.ProductSettings.AlarmVolume;
				}
				// Throws NotSupportedException here, whereas the calibration getters throw
				// InvalidDataException for the same "absent" case.
				throw new NotSupportedException("AlarmVolume not supported");
			}
		}

		/// <summary>
		/// Gets whether key press volume is supported
		/// </summary>
		public virtual bool KeyPressVolumeSupported
		{
			get
			{
				return _configTreeObj.ProductSettings != null && _configTreeObj.ProductSettings.KeyPressVolumeSpecified;
			}
		}

		/// <summary>
		/// Gets the key press volume
		/// </summary>
		public virtual AudioVolume KeyPressVolume
		{
			get
			{
				if (KeyPressVolumeSupported)
				{
					return _configTreeObj.ProductSettings.KeyPressVolume;
				}
				throw new NotSupportedException("KeyPressVolume not supported");
			}
		}
		#endregion ProductSettings

        /// <summary>
        /// Get an email address from a certain position in the EmailAlerts receiver
        /// </summary>
        /// <param name="position">Email entry to return</param>
        /// <returns>The email address in the provided position</returns>
        public virtual string GetEmailAddress(int position)
        {
            // position is 0-based; with 2 entries, positions 0 and 1 are readable and anything
            // higher returns null, as does an empty or null address. A null EmailAlerts array
            // throws.
            if (_configTreeObj.EmailAlerts.Length >= position + 1)
            {
                ProductConfig.Address address = _configTreeObj.EmailAlerts[position];
                // An empty address string is reported as null, so callers see "no address" in both
                // cases.
                if (address != null && address.EmailAddress != null && !address.EmailAddress.Equals(string.Empty))
                {
                    return address.EmailAddress;
                }
            }
            return null;
        }

        /// <summary>
        /// Set an email address for a certain position in the EmailAlerts receiver
        /// </summary>
        /// <param name="emailAddress">The email address to set</param>
        /// <param name="position">Email entry to set</param>
        public virtual void SetEmailAddress(string emailAddress, int position)
        {
            if (_configTreeObj.EmailAlerts == null)
            {
                // With no list yet, exactly two empty slots are created, so positions 0 and 1 are
                // the only ones settable afterwards.
                _configTreeObj.EmailAlerts = new ProductConfig.Address[2];
                _configTreeObj.EmailAlerts[0] = new ProductConfig.Address();
                _configTreeObj.EmailAlerts[1] = new ProductConfig.Address();
            }

            // No bounds or null-entry check: a position outside the array throws, and so does a
            // null entry in an existing array.
            _configTreeObj.EmailAlerts[position].EmailAddress = emailAddress;
        }
    }
}
