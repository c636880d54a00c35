using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// exposes the product config dynamic ledm data in object oriented fashion
    /// </summary>
    public class hpLedmProductConfigDyn : LowEndDataModel
    {
        /// <summary>
        /// The order of these namespaces matches SupportedTreeTypes and the V1/V2 cases below.
        /// Adding a version means extending all three together.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16";
        private static readonly Type[] SupportedTreeTypes = { typeof(ProductConfigDyn), typeof(ProductConfigDyn2) };
        /// <summary>
        /// Declared as the V1 helper type, so the V2 helper must derive from it and override its
        /// members for version-specific behavior.
        /// </summary>
        private ProductConfigDynHelper1 _configTreeObj;

        /// <summary>
        /// default unloaded constructor
        /// </summary>
        public hpLedmProductConfigDyn()
        {
            Supported = true;
            RegisterVersions = new string[] { V1, V2 };
        }

        /// <summary>
        /// optimal delay constructor
        /// </summary>
        /// <param name="discoveryTree">discovery tree ledm object reference for version discovery</param>
        /// REMARKS: use this constructor to delay the deserialiation and call SerializeXmlIntoObject from the derived class
        public hpLedmProductConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // An unsupported device leaves _configTreeObj null, so every property below throws
            // NullReferenceException. Check Supported first.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            //determines the appropriate class type based on the version of device's product config dynamic object
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Unlike the loading constructors, TreeType is not null-checked here, and a null type
            // makes Activator.CreateInstance throw ArgumentNullException.
            if (TreeTypeVersion != null)
            {
                //instantiate the object as the appropriate xml tree class (type)
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                //create an object that calls appropriate internal objects based on the version
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigDynHelper1(XmlTreeObject as ProductConfigDyn);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj = new ProductConfigDynHelper2(XmlTreeObject as ProductConfigDyn2);
                        break;
                    // A version outside V1 and V2 leaves no helper, with the same null effect as
                    // an unsupported device.
                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// preloaded constructor using xml body from an existing product configuration dynamic tree
        /// </summary>
        /// <param name="body">xml body from configuration dynamic tree</param>
        /// <param name="discoveryTree">discovery tree ledm object reference for version discovery</param>
        public hpLedmProductConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            //determines the appropriate class based on the version of device's product config dynamic object
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                //converts the string to a byte array
                byte[] bodyData = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());

                //deserializes the xml data from this method call
                DeserializeXmlIntoObject(bodyData, TreeTypeVersion.TreeType);

                //create an object that calls appropriate internal objects based on the version
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigDynHelper1(XmlTreeObject as ProductConfigDyn);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj = new ProductConfigDynHelper2(XmlTreeObject as ProductConfigDyn2);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }
        /// <summary>
        /// preloaded constructor using xml data stream from an existing product configuration dynamic tree
        /// </summary>
        /// <param name="treeData">raw xml data from the printer</param>
        /// <param name="discoveryTree">discovery tree ledm object reference for version discovery</param>
        public hpLedmProductConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            //determines the appropriate class based on the version of device's product config dynamic object
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                //deserializes the xml data from the printer
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                //create an object that calls appropriate internal objects based on the version
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigDynHelper1(XmlTreeObject as ProductConfigDyn);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj = new ProductConfigDynHelper2(XmlTreeObject as ProductConfigDyn2);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// used to prepare the xml data for sending to the printer. all methods that change xml state in the class should call this first
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // The helper must copy pending changes into the XML tree before serialization, or
            // edits made through the setters would be lost.
            _configTreeObj.PrepareXmlData();

            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// contains the formatter number
        /// </summary>
        public string FormatterNumber
        {
            get { return _configTreeObj.FormatterNumber; }
        }

        /// <summary>
        /// contains the controller number
        /// </summary>
        public string ControllerNumber
        {
            get { return _configTreeObj.ControllerNumber; }
        }

        /// <summary>
        /// provides the version date of the firmware
        /// </summary>
        public string FWVersionDate
        {
            get { return _configTreeObj.FWVersionDate; }
        }

        /// <summary>
        /// contains the product name
        /// </summary>
        public string MakeAndModelBase
        {
            get { return _configTreeObj.MakeAndModelBase; }
        }

        public string MakeAndModel
        {
            get { return _configTreeObj.MakeAndModel; }
        }

        public string MakeAndModelFirmwareDownload
        {
            get { return _configTreeObj.MakeAndModelFirmwareDownload; }
        }

        /// <summary>
        /// product number is a 6-8 character code from the manufacturer similar to model
        /// </summary>
        public string ProductNumber
        {
            get { return _configTreeObj.ProductNumber; }
        }

        public string DeviceUuid
        {
            get { return _configTreeObj.DeviceUuid; }
        }

        /// <summary>
        /// contains the product serial number
        /// </summary>
        public string SerialNumber
        {
            get { return _configTreeObj.SerialNumber; }
        }

        /// <summary>
        /// service id value used for supporting customer requests
        /// </summary>
        public string ServiceId
        {
            get { return _configTreeObj.ServiceId; }
        }

        /// <summary>
        /// holds language code
        /// </summary>
        public string Language
        {
            get { return _configTreeObj.Language; }
        }

        /// <summary>
        /// contains the asset number for the printer
        /// </summary>
        public string AssetNumber
        {
            get { return _configTreeObj.AssetNumber; }
            // Setters change only the local tree. They reach the device only when ExtractXmlData's
            // output is sent, such as by a PUT.
            set { _configTreeObj.AssetNumber = value; }
        }

        /// <summary>
        /// company name for the printer
        /// </summary>
        public string CompanyName
        {
            get { return _configTreeObj.CompanyName; }
            set { _configTreeObj.CompanyName = value; }
        }

        /// <summary>
        /// the contact person for the printer
        /// </summary>
        public string ContactPerson
        {
            get { return _configTreeObj.ContactPerson; }
            set { _configTreeObj.ContactPerson = value; }
        }

        /// <summary>
        /// friendlyname for the printer
        /// </summary>
        public string FriendlyName
        {
            get { return _configTreeObj.FriendlyName; }
            set { _configTreeObj.FriendlyName = value; }
        }

        public bool PowerOnCalibrationSpecified
        {
            get { return _configTreeObj.PowerOnCalibrationSpecified; }
        }

        public PowerOnCalibration PowerOnCalibration
        {
            get { return _configTreeObj.PowerOnCalibration; }
            set { _configTreeObj.PowerOnCalibration = value; }
        }

        public bool EngineCalibrationTimerSpecified
        {
            get { return _configTreeObj.EngineCalibrationTimerSpecified; }
        }

        public EngineCalibrationTimer EngineCalibrationTimer
        {
            get { return _configTreeObj.EngineCalibrationTimer; }
            set { _configTreeObj.EngineCalibrationTimer = value; }
        }

        public string PowerSaveTimeout
        {
            get { return _configTreeObj.PowerSaveTimeout; }
            set { _configTreeObj.PowerSaveTimeout = value; }
        }

        public bool AutoOffTimeSpecified
        {
            get { return _configTreeObj.AutoOffTimeSpecified; }
        }

        public AutoOffTime AutoOffTime
        {
            get { return _configTreeObj.AutoOffTime; }
            set { _configTreeObj.AutoOffTime = value; }
        }

        public bool DuplexBindingOptionSupported
        {
            // Reports whether the device's tree has the binding option, which is not the same as
            // whether duplex is on.
            get { return _configTreeObj.DuplexBindingOptionSpecified; }
        }

        public ImageEdgeBinding DuplexBindingOption
        {
            get { return _configTreeObj.DuplexBindingOption; }
            set { _configTreeObj.DuplexBindingOption = value; }
        }

        public bool PasswordSetModeEnabled
        {
            get { return _configTreeObj.PasswordSetModeEnabled; }
        }

        public bool RestrictColorEnabled
        {
            get { return _configTreeObj.RestrictColorEnabled; }
        }

        public bool ManualFeedEnabled
        {
            get { return _configTreeObj.ManualFeedEnabled; }
            set { _configTreeObj.ManualFeedEnabled = value; }
        }

        public bool FaxSupported
        {
            get { return _configTreeObj.FaxSupported; }
        }

        public bool FaxEnabled
        {
            get { return _configTreeObj.FaxEnabled; }
        }

        public bool ConsumableOutOverrideEnabled
        {
            get { return _configTreeObj.ConsumableOutOverrideEnabled; }
        }

        public bool MpaccoEnabled
        {
            get { return _configTreeObj.MpaccoEnabled; }
        }

        public bool ShowIPOnCPEnabled
        {
            get { return _configTreeObj.ShowIPOnCPEnabled; }
            set { _configTreeObj.ShowIPOnCPEnabled = value; }
        }

        public bool DuplexEnabled
        {
            get { return _configTreeObj.DuplexEnabled; }
            set { _configTreeObj.DuplexEnabled = value; }
        }
        /// <summary>
        /// defines the features the product supports, can only be used after the printer confirmed the features supported
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get { return _configTreeObj.EnabledFeatures; }
            set { _configTreeObj.EnabledFeatures = value; }
        }

        /// <summary>
        /// indicates whether the enabled features are to be read from the device
        /// </summary>
        public override bool DoGetEnabledFeaturesFromDevice
        {
            // Read-only here and decided by the versioned helper.
            get { return _configTreeObj.DoGetEnabledFeaturesFromDevice; }
        }

        /// <summary>
        /// total amount of free space
        /// </summary>
        public string AvailableMemory
        {
            get { return _configTreeObj.AvailableMemory; }
        }

        /// <summary>
        /// total amount of memory in the device
        /// </summary>
        public string TotalMemory
        {
            get { return _configTreeObj.TotalMemory; }
        }

        /// <summary>
        /// the number of DIMM slots available
        /// </summary>
        public int NumberOfDimms
        {
            get { return _configTreeObj.NumberOfDimms; }
        }

        /// <summary>
        /// index to specific DIMM info
        /// </summary>
        /// <param name="slotNum">the slot number the dimm is populating</param>
        /// <returns>the structure that matches the slot number</returns>
        public MemoryInfo DimmInfo(int slotNum)
        {
            // The valid slot range and the result for an empty or out-of-range slot are decided by
            // the helper.
            return _configTreeObj.DimmInfo(slotNum);
        }

        /// <summary>
        /// volume definitions of the alarm sound if supported by the device
        /// </summary>
        public bool AlarmVolumeSupported
        {
            get { return _configTreeObj.AlarmVolumeSupported; }
        }

        public AudioVolume AlarmVolume
        {
            get { return _configTreeObj.AlarmVolume; }
        }

        /// <summary>
        /// volume definitions for the key press sound if supported by the device
        /// </summary>
        public bool KeyPressVolumeSupported
        {
            get { return _configTreeObj.KeyPressVolumeSupported; }
        }

        public AudioVolume KeyPressVolume
        {
            get { return _configTreeObj.KeyPressVolume; }
        }

        /// <summary>
        /// returns the email address at the specified position
        /// </summary>
        /// <param name="position">the position in the list</param>
        /// <returns></returns>
        public string GetEmailAddress(int position)
        {
            // The valid positions and out-of-range behavior are decided by the helper.
            return _configTreeObj.GetEmailAddress(position);
        }

        /// <summary>
        /// sets the email address at the specified position
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <param name="position">the position in the list</param>
        public void SetEmailAddress(string emailAddress, int position)
        {
            _configTreeObj.SetEmailAddress(emailAddress, position);
        }


    }
}
