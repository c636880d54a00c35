/*
 * Wraps a device's product configuration capability tree. Construction validates the discovery
 * tree and selects one of two registered schema versions. It then deserializes the bytes into
 * ProductConfigCap or ProductConfigCap2 and wraps the result in the matching helper. Every
 * property forwards to that single helper field, exposing string lengths, lists of supported
 * values, memory ranges and flags the same way for either version. Writing XML back is refused,
 * and members may only be read on an instance built with data whose Supported flag is still true.
 */
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;
using Com.HP.HPXML.DD.LEDMObjects.Internal;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmProductConfigCap : LowEndDataModel
    {
        /// <summary>
        /// Namespaces for the two versions, registered in the same order that SupportedTreeTypes
        /// lists ProductConfigCap and ProductConfigCap2.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16";
        // array of supported objects - so help code knows what to de-serilize with
        private static readonly Type[] SupportedTreeTypes = {
		    typeof(Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigCap),
            typeof(Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigCap2)};

        /// <summary>
        /// Typed as the V1 helper but may hold a ProductConfigCapHelper2. It stays null unless the
        /// constructor reaches a matching switch case.
        /// </summary>
        private ProductConfigCapHelper1 _configTreeObj;

        public hpLedmProductConfigCap()
        {
            Supported = true;
            RegisterVersions = new string[] {V1,V2};
        }

        /// <summary>
        /// A null discovery tree throws. A tree the device does not list clears Supported and
        /// returns with no helper, before treeData is checked, so a null payload is tolerated only
        /// in that case.
        /// </summary>
        public hpLedmProductConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // deserialize
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            // If no supported version was selected, construction fails with NotSupportedException
            // instead of returning an object that cannot be used.
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // passing in specific version of tree
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigCapHelper1((ProductConfigCap)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        // The cast to ProductConfigCap2 relies on TreeType and Version describing
                        // the same schema.
                        _configTreeObj = new ProductConfigCapHelper2((ProductConfigCap2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of ProductConfigCap tree not supported");
            }
        }

        // get operation
        override public string ExtractXmlData()
        {
            // Always throws, whatever state the object is in, because this model is only read.
            throw new System.Exception("set operation not supported with ProductConfigCap");
        }


        //Personality
        //-----------

        public Hashtable PersonalitySupport
        {
            // Personality support comes back as the helper's Hashtable, returned as-is.
            get
            {
                return _configTreeObj.PersonalitySupport;
            }
        }

        //ControlPanelConfiguration
        //-------------------------

        public int ControllerIDStringLength
        {
            // Each StringLength property returns an integer limit that the helper reads from the
            // device tree; this class does not compute any of them.
            get
            {
                return _configTreeObj.ControllerIDStringLength;
            }
        }

		/// <summary>
		/// Returns the helper's array of BoardTypeEnums values unchanged.
		/// </summary>
		public ProductConfig.BoardTypeEnums[] FormatterIDTypesSupport
		{
			get {
				return _configTreeObj.FormatterIDTypesSupport;
			}
		}
		
		public int FormatterIDStringLength
		{
			get {
				return _configTreeObj.FormatterIDStringLength;
			}
		}
		
		public int FWVersionDateStringLength
		{
			get {
				return _configTreeObj.FWVersionDateStringLength;
			}
		}
		
		public int MakeAndModelStringLength
		{
			get {
				return _configTreeObj.MakeAndModelStringLength;
			}
		}
		
		public int DeviceUuidStringLength
		{
			get {
				return _configTreeObj.DeviceUuidStringLength;
			}
		}
		
		public int ProductNumberStringLength
		{
			get {
				return _configTreeObj.ProductNumberStringLength;
			}
		}
		
		public int ServiceIdStringLength
		{
			get {
				return _configTreeObj.ServiceIdStringLength;
			}
		}

		public int SerialNumberStringLength

		{
			get {
				return _configTreeObj.SerialNumberStringLength;
			}
		}
		
		public string[] LanguageSupport
		{
			get {
                return _configTreeObj.LanguageSupport;
			}
		}

        public int AssetNumberStringLength
        {
            get
            {
                return _configTreeObj.AssetNumberStringLength;
            }
        }

		public int CompanyContactStringLength
		{
			get {
				return _configTreeObj.CompanyContactStringLength;
			}
		}
		
		public int CompanyNameStringLength
		{
			get {
				return _configTreeObj.CompanyNameStringLength;
			}
		}
		
		public int FriendlyNameStringLength
		{
			get {
				return _configTreeObj.FriendlyNameStringLength;
			}
		}
		
		public ProductConfig.PowerOnCalibration[] PowerOnCalibrationSupport
		{
			get {
				return _configTreeObj.PowerOnCalibrationSupport;
			}
		}
		
		public EngineCalibrationTimer[] EngineCalibrationTimerSupport
		{
			get {
				return _configTreeObj.EngineCalibrationTimerSupport;
			}
		}
		
		public string[] PowerSaveTimeoutSupport
		{
			get {
				return _configTreeObj.PowerSaveTimeoutSupport;
			}
		}
		
		public ProductConfig.AutoOffTime[] AutoOffTimeSupport
		{
			get {
				return _configTreeObj.AutoOffTimeSupport;
			}
		}
		
		public ProductConfig.ImageEdgeBinding[] DuplexBindingOptionSupport
		{
			get {
				return _configTreeObj.DuplexBindingOptionSupport;
			}
		}
		
		/// <summary>
		/// Each boolean Supported flag in this group forwards a single helper property.
		/// </summary>
		public bool PasswordSetModeSupported
		{
			get {
				return _configTreeObj.PasswordSetModeSupported;
			}
		}
		
		public bool RestrictColorSupported
		{
			get {
				return _configTreeObj.RestrictColorSupported;
			}
		}
		
        public bool ManualFeedSupported
		{
			get {
				return _configTreeObj.ManualFeedSupported;
			}
		}
		
		public bool FaxSupported
		{
			get {
				return _configTreeObj.FaxSupported;
			}
		}
		
		public bool ConsumableOutOverrideSupported
		{
			get {
				return _configTreeObj.ConsumableOutOverrideSupported;
			}
		}
		
		public bool MpaccoSupported
		{
			get {
				return _configTreeObj.MpaccoSupported;
			}
		}
		
		public bool ShowIPOnCPSupported
		{
			get {
				return _configTreeObj.ShowIPOnCPSupported;
			}
		}
		
		public bool DuplexSupported {
			get {
				return _configTreeObj.DuplexSupported;
			}
		}
		
		public bool ColorPrintingSupported {
			get {
				return _configTreeObj.ColorPrintingSupported;
			}
		}
		
		/// <summary>
		/// Memory and storage ranges are Hashtables from the helper. AvailableMemoryRange and
		/// TotalMemoryRange are separate lookups.
		/// </summary>
		public Hashtable AvailableMemoryRange
		{
			get {
				return _configTreeObj.AvailableMemoryRange;
			}
		}
		
		public Hashtable TotalMemoryRange
		{
			get {
				return _configTreeObj.TotalMemoryRange;
			}
		}
		
		public DigitalStorageTypeEnum[] StorageTypeSupport {
			get {
				return _configTreeObj.StorageTypeSupport;
			}
		}

        public Hashtable MemoryStorageCapacityRange
		{
			get {
                return _configTreeObj.MemoryStorageCapacityRange;
			}
		}

        public Hashtable MemoryStorageSidesRange
        {
			get {
                return _configTreeObj.MemoryStorageSidesRange;
			}
		}
		
		/// <summary>
		/// PrintEnginePPM is returned as a string, not a number, so callers must parse it before
		/// doing arithmetic with it.
		/// </summary>
		public string PrintEnginePPM {
			get {
				return _configTreeObj.PrintEnginePPM;
			}
		}
		
		public int EmailAddressStringLength {
			get {
				return _configTreeObj.EmailAddressStringLength;
			}
		}
		
		public ProductConfig.AlertCategory[] EmailAlertCategoriesSupport {
			get {
				return _configTreeObj.EmailAlertCategoriesSupport;
			}
		}
		
		/// <summary>
		/// The maximum print quality values are strings, paired with the separate
		/// MaxColorPrintQualitySupported and MaxMonoPrintQualitySupported flags below.
		/// </summary>
		public string MaxMonoPrintQuality
		{
			get {
				return _configTreeObj.MaxMonoPrintQuality;
			}
		}
		
		public string MaxColorPrintQuality
		{
			get {
				return _configTreeObj.MaxColorPrintQuality;
			}
		}
		
		public bool MaxColorPrintQualitySupported
		{
			get {
				return _configTreeObj.MaxColorPrintQualitySupported;
			}
		}
		
		public bool MaxMonoPrintQualitySupported
		{
			get {
				return _configTreeObj.MaxMonoPrintQualitySupported;
			}
		}
		
		/// <summary>
		/// Alarm and key press volume support both use the AudioVolume type, each read from its own
		/// helper array.
		/// </summary>
		public ProductConfig.AudioVolume[] AlarmVolumeSupport {
			get {
				return _configTreeObj.AlarmVolumeSupport;
			}
		}
		
		public ProductConfig.AudioVolume[] KeyPressVolumeSupport {
			get {
				return _configTreeObj.KeyPressVolumeSupport;
			}
		}		
    }
}
