using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
	/// This class wraps the xml tree object for LEDM internalprintdyn xml responses.
	/// </summary>
    public class InternalPrintDynHelper1 : LedmHelper
    {
        /// <summary>
        /// The wrapped tree object. Setting JobType writes straight into it, so the value is
        /// serialized with the tree.
        /// </summary>
        private InternalPrintDyn _internalPrintDynTreeObj;


        public InternalPrintDynHelper1(InternalPrintDyn internalPrintDynTreeObj)
        {
            this._internalPrintDynTreeObj = internalPrintDynTreeObj;
        }


        /// <summary>
        /// This property has only a setter, so the current job type cannot be read back through
        /// this helper.
        /// </summary>
        public JobType JobType
        {
            set { _internalPrintDynTreeObj.JobType = value; }
        }
    }



	/// <summary>
	/// This class represents the low-level data model for LEDM manufacturingconfig xml responses.
	/// </summary>
	public class hpLedmManufacturingConfigDyn : LowEndDataModel
	{
        /// <summary>
        /// Always the V1 helper. This class has only one schema version and does not choose between
        /// versions.
        /// </summary>
        private ManufacturingConfigHelper1 _manufacturingConfigTreeObj;

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18";
        
        /// <summary>
        /// This list holds a single type, and the constructors below use that type directly instead
        /// of calling DetermineBestTreeVersion.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { 
                                                                  typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn)
        
        };


        /// <summary>
		/// Initializes a new instance of the <see cref="hpLedmManufacturingConfigDyn"/> class and registers the supported resource version.
		/// </summary>
		public hpLedmManufacturingConfigDyn()
            : base()
		{
            // Unlike the other data models, Supported is not set here, so it keeps whatever value
            // the base class gives it.
            this.RegisterVersions = new string[] { V1 };
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="hpLedmManufacturingConfigDyn"/> class with a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the default xml tree.
		/// </summary>
		/// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        public hpLedmManufacturingConfigDyn(hpLedmDiscoveryTree discoveryTree):this()
		{
          
            // The discovery tree is neither checked for null nor consulted. An empty default tree
            // is always built.
            this.XmlTreeObject = Activator.CreateInstance(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn));

            this._manufacturingConfigTreeObj =
                new ManufacturingConfigHelper1((Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn)XmlTreeObject);
           
}


        /// <summary>
        /// Initializes a new instance of the <see cref="hpLedmManufacturingConfigDyn"/> class with the raw text given from a device and a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the xml tree specified in the body.
        /// </summary>
        /// <param name="body">actual xml tree, as found in HTTP response stream</param>
        /// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If body is null</exception>
        public hpLedmManufacturingConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
           

            // The body is checked for null, then its content is deserialized into the single
            // supported type.
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }


            //Need UTF8 encoding for proper deserialization
            Byte[] tempArray = Encoding.UTF8.GetBytes(body.ToCharArray());
            this.DeserializeXmlIntoObject(tempArray, typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn));

               this._manufacturingConfigTreeObj =
                            new ManufacturingConfigHelper1((Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn)XmlTreeObject);

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="hpLedmManufacturingConfigDyn"/> class with the raw byte stream given from a device and a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the xml tree specified in the byte stream.
        /// </summary>
        /// <param name="treeData">actual xml tree, as found in HTTP response stream, in byte form</param>
        /// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If treeData is null</exception>
        /// <exception cref="XmlException">
        ///     The xml stream is found to be invalid.  If this happens, exeception is rethrown with a message containing the entire
        ///         xml, inner text and parse error
        /// </exception>
        public hpLedmManufacturingConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Like the string constructor, this one reads the device's XML into the single
            // supported type. Invalid XML throws before the helper is created.
            this.DeserializeXmlIntoObject(treeData, typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn));

                        this._manufacturingConfigTreeObj =
                            new ManufacturingConfigHelper1((Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ManufacturingConfigDyn)XmlTreeObject);
            
        }



        /// <summary>
		/// Serializes the entire xml tree into a string
		/// </summary>
		/// <returns>the xml tree as a string</returns>
        public override string ExtractXmlData()
        {
            // Unlike the print-config model, no prepare step runs first. Whatever the helper wrote
            // into the tree is serialized as it stands.
            return SerializeObjectIntoXml();
        }

        #region GETTERS AND SETTERS

        public bool ClearAllCountersSupported
        {
            get { return _manufacturingConfigTreeObj.ClearAllCountersSupported; }
        }

        /// <summary>
        /// Write-only trigger. The value is forwarded to the helper, which decides what goes into
        /// the tree.
        /// </summary>
        public bool ClearAllCounters
        {
            set { _manufacturingConfigTreeObj.ClearAllCounters = value; }
        }

        public bool ClearNVRAMSupported
        {
            get { return _manufacturingConfigTreeObj.ClearNVRAMSupported; }
        }

        /// <summary>
        /// Write-only, like ClearAllCounters. There is no getter.
        /// </summary>
        public string ClearNVRAM
        {
            set { _manufacturingConfigTreeObj.ClearNVRAM = value; }
        }

        public bool ControlPanelButtonPressSupported
        {
            get { return _manufacturingConfigTreeObj.ControlPanelButtonPressSupported; }
        }



        public string ControlPanelButtonPress
        {
            get { return _manufacturingConfigTreeObj.ControlPanelButtonPress; }
            set { _manufacturingConfigTreeObj.ControlPanelButtonPress = value; }
        }


        public bool ControlPanelDisplayContrastSupported
        {
            get { return _manufacturingConfigTreeObj.ControlPanelDisplayContrastSupported; }
        }


        public string ControlPanelDisplayContrast
        {
            get { return _manufacturingConfigTreeObj.ControlPanelDisplayContrast; }
            set { _manufacturingConfigTreeObj.ControlPanelDisplayContrast = value; }
        }


        public string CustomProductNumber
        {
            get { return _manufacturingConfigTreeObj.CustomProductNumber; }
            set { _manufacturingConfigTreeObj.CustomProductNumber = value; }
        }

        public string MakeAndModel
        {
            get { return _manufacturingConfigTreeObj.MakeAndModel; }
            set { _manufacturingConfigTreeObj.MakeAndModel = value; }
        }


        public string ProductNumber
        {
            get { return _manufacturingConfigTreeObj.ProductNumber; }
            set { _manufacturingConfigTreeObj.ProductNumber = value; }
        }

        public string SerialNumber
        {
            get { return _manufacturingConfigTreeObj.SerialNumber; }
            set { _manufacturingConfigTreeObj.SerialNumber = value; }
        }


        public string InstallDate
        {
            get { return _manufacturingConfigTreeObj.InstallDate; }
            set { _manufacturingConfigTreeObj.InstallDate = value; }
        }

        public string ServiceID
        {
            get { return _manufacturingConfigTreeObj.ServiceID; }
            set { _manufacturingConfigTreeObj.ServiceID = value; }
        }

        public string ColdResetLanguageNoReboot
        {
            get { return _manufacturingConfigTreeObj.ColdResetLanguageNoReboot; }
            set { _manufacturingConfigTreeObj.ColdResetLanguageNoReboot = value; }
        }


        public string CountryAndRegionNameNoReboot
        {
            get { return _manufacturingConfigTreeObj.CountryAndRegionNameNoReboot; }
            set { _manufacturingConfigTreeObj.CountryAndRegionNameNoReboot = value; }
        }


        public bool GenericPromptSupported
        {
            get { return _manufacturingConfigTreeObj.GenericPromptSupported; }
        }


        public EnableDisable GenericPrompt
        {
            get { return _manufacturingConfigTreeObj.GenericPrompt; }
            set { _manufacturingConfigTreeObj.GenericPrompt = value; }
        }


        public string HardwareAddress
        {
            get { return _manufacturingConfigTreeObj.HardwareAddress; }
            set { _manufacturingConfigTreeObj.HardwareAddress = value; }
        }


        public bool NetworkSupportSupported
        {
            get { return _manufacturingConfigTreeObj.NetworkSupportSupported; }
        }

        public string NetworkSupport
        {
            get { return _manufacturingConfigTreeObj.NetworkSupport; }
            set { _manufacturingConfigTreeObj.NetworkSupport = value; }
        }


        public bool DCCNvramRestoreSupported
        {
            get { return _manufacturingConfigTreeObj.DCCNvramRestoreSupported; }
        }


        public string DCCNvramRestore
        {
            get { return _manufacturingConfigTreeObj.DCCNvramRestore; }
            set { _manufacturingConfigTreeObj.DCCNvramRestore = value; }
        }


        public bool ErrorLogClearSupported
        {
            get { return _manufacturingConfigTreeObj.ErrorLogClearSupported; }
        }


        /// <summary>
        /// The value passed in is ignored. Any assignment, including false, sets the helper's flag
        /// to true.
        /// </summary>
        public bool ErrorLogClear
        {
            set { _manufacturingConfigTreeObj.ErrorLogClear = true; }
        }


        public bool PrintEngineTestAbortCalibrationSupported
        {
            get { return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSupported; }
        }

        public bool PrintEngineTestAbortCalibration
        {
            get { return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration; }
            set { _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration = value; }
        }


        public int MonochromeImpressions
        {
            get { return _manufacturingConfigTreeObj.MonochromeImpressions; }
            set { _manufacturingConfigTreeObj.MonochromeImpressions = value; }
        }

        public bool ColorImpressionsSupported
        {
            get { return _manufacturingConfigTreeObj.ColorImpressionsSupported; }
        }


        public int ColorImpressions
        {
            get { return _manufacturingConfigTreeObj.ColorImpressions; }
            set { _manufacturingConfigTreeObj.ColorImpressions = value; }
        }


        public string PrinterGeneralReset
        {
            get { return _manufacturingConfigTreeObj.PrinterGeneralReset; }
            set { _manufacturingConfigTreeObj.PrinterGeneralReset = value; }
        }


        /// <summary>
        /// The tray names that InputBinStatus accepts. The list comes from the helper, and so does
        /// its behaviour on an empty list.
        /// </summary>
        public ArrayList InputBinNames
        {
            get { return _manufacturingConfigTreeObj.InputBinNames; }
        }

        /// <summary>
        /// Lookup by tray name. What an unknown name returns depends on the helper.
        /// </summary>
        public string InputBinStatus(string trayName)
        {
            return _manufacturingConfigTreeObj.InputBinStatus(trayName); 
        }

        public bool ShipCartridgeInstalledInPrinterSupported
        {
            get { return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSupported; }
        }


        public Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter
        {
            get { return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter; }
            set { _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter = value; }
        }

        /// <summary>
        /// Both this property and ColdResetPaperSizeSupported exist and read different helper
        /// members, so they are not interchangeable.
        /// </summary>
        public bool ColdResetPaperSizeSupport
        {
            get { return _manufacturingConfigTreeObj.ColdResetPaperSizeSupport; }
        }

        public bool ColdResetPaperSizeSupported
        {
            get { return _manufacturingConfigTreeObj.ColdResetPaperSizeSupported; }
        }


        public string ColdResetPaperSize
        {
            get { return _manufacturingConfigTreeObj.ColdResetPaperSize; }
            set { _manufacturingConfigTreeObj.ColdResetPaperSize = value; }
        }


        public string StarterCyanCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.StarterCyanCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.StarterCyanCartridgeAvgYield = value; }
        }


        public string StarterMagentaCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.StarterMagentaCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.StarterMagentaCartridgeAvgYield = value; }
        }


        public string StarterYellowCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.StarterYellowCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.StarterYellowCartridgeAvgYield = value; }
        }


        public string StarterBlackCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.StarterBlackCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.StarterBlackCartridgeAvgYield = value; }
        }


        public string NormalCyanCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.NormalCyanCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.NormalCyanCartridgeAvgYield = value; }
        }


        public string NormalMagentaCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.NormalMagentaCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.NormalMagentaCartridgeAvgYield = value; }
        }


        public string NormalYellowCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.NormalYellowCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.NormalYellowCartridgeAvgYield = value; }
        }


        public string NormalBlackCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.NormalBlackCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.NormalBlackCartridgeAvgYield = value; }
        }


        public string OtherCyanCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.OtherCyanCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.OtherCyanCartridgeAvgYield = value; }
        }


        public string OtherMagentaCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.OtherMagentaCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.OtherMagentaCartridgeAvgYield = value; }
        }

        public string OtherYellowCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.OtherYellowCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.OtherYellowCartridgeAvgYield = value; }
        }


        public string OtherBlackCartridgeAvgYield
        {
            get { return _manufacturingConfigTreeObj.OtherBlackCartridgeAvgYield; }
            set { _manufacturingConfigTreeObj.OtherBlackCartridgeAvgYield = value; }
        }


        public string CyanCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.CyanCartridgeAvgPixelCount; }
            set { _manufacturingConfigTreeObj.CyanCartridgeAvgPixelCount = value; }
        }

        public string MagentaCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.MagentaCartridgeAvgPixelCount; }
            set { _manufacturingConfigTreeObj.MagentaCartridgeAvgPixelCount = value; }
        }

        public string YellowCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.YellowCartridgeAvgPixelCount; }
            set { _manufacturingConfigTreeObj.YellowCartridgeAvgPixelCount = value; }
        }

        public string BlackCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.BlackCartridgeAvgPixelCount; }
            set { _manufacturingConfigTreeObj.BlackCartridgeAvgPixelCount = value; }
        }

        #endregion
    }


	public class hpLedmInternalPrintDyn : LowEndDataModel
	{
        private InternalPrintDynHelper1 _internalPrintDynTreeObj;

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21";
        
        /// <summary>
        /// A single-version resource. Only LEDMVersion.V1 gets a helper in the switch below.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { 
                                                                  typeof(InternalPrintDyn)
        
        };

        /// <summary>
		/// Initializes a new instance of the <see cref="hpLedmInternalPrintDyn"/> class without an xml tree.  The 'Supported'
        /// property is set to true and the supported resource version is registered.
		/// </summary>
		public hpLedmInternalPrintDyn()
		{
            Supported = true;
            RegisterVersions = new string[] { V1};
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="hpLedmInternalPrintDyn"/> class with a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the default xml tree.  If the '*Dyn' tree is not mentioned in the discovery tree, 'Supported' is set to false.
		/// </summary>
		/// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If parameter is null</exception>
        /// <exception cref="NotSupportedException">If a resource version for the '*Dyn' tree ins't supported</exception>
		public hpLedmInternalPrintDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
		{
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // When the device does not list internal print, no tree or helper is created, and
            // setting JobType would fail on a null helper.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
                return;
            }

            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (this.TreeTypeVersion != null)
            {
                // An empty tree of the chosen type, filled later through JobType before
                // serialization.
                this.XmlTreeObject = Activator.CreateInstance(this.TreeTypeVersion.TreeType);
                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:

                        _internalPrintDynTreeObj = new InternalPrintDynHelper1((InternalPrintDyn)XmlTreeObject);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of InternalPrintDyn tree not supported");

            }
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="hpLedmInternalPrintDyn"/> class with the raw byte stream given from a device and a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the xml tree specified in the byte stream.  If the '*Dyn' tree is not mentioned in the discovery tree, 'Supported' is set to false.
        /// </summary>
        /// <param name="body">actual xml tree, as found in HTTP response stream</param>
        /// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If a parameter is null</exception>
        /// <exception cref="NotSupportedException">If a resource version for the '*Dyn' tree ins't supported</exception>
        /// <exception cref="XmlException">
        ///     The xml stream is found to be invalid.  If this happens, exeception is rethrown with a message containing the entire
        ///         xml, inner text and parse error
        /// </exception>
        public hpLedmInternalPrintDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // The support check runs before the body null check, so an unsupported device accepts
            // a null body.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
                return;
            }

            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if ((this.TreeTypeVersion != null) && (this.TreeTypeVersion.TreeType != null))
            {
                //Need UTF8 encoding for proper deserialization
                Byte[] tempArray = Encoding.UTF8.GetBytes(body.ToCharArray());

                // Invalid XML throws here, and the helper below is then never assigned.
                this.DeserializeXmlIntoObject(tempArray, this.TreeTypeVersion.TreeType);

                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _internalPrintDynTreeObj =
                            new InternalPrintDynHelper1((InternalPrintDyn)XmlTreeObject);

                        break;

                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of InternalPrintDyn tree not supported");

            }
        }


        /// <summary>
		/// Serializes the entire xml tree into a string
		/// </summary>
		/// <returns>the xml tree as a string</returns>
        public override string ExtractXmlData()
        {
            // No helper prepare step runs first. A JobType that was set is already stored in the
            // tree object.
            return SerializeObjectIntoXml();
        }

        #region GETTERS AND SETTERS

       
        /// <summary>
        /// Write-only, forwarded to the helper. It needs a constructor that found the resource
        /// supported.
        /// </summary>
        public JobType JobType
        {
            set { _internalPrintDynTreeObj.JobType = value; }
        }
        
        #endregion
    }


}
