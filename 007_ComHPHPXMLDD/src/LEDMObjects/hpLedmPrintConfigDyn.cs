using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This class represents the low-level data model for LEDM printconfigdyn xml responses.
	/// </summary>
	public class hpLedmPrintConfigDyn : LowEndDataModel
	{
        /// <summary>
        /// Every property of this class reads or writes through this helper, so it must be set
        /// before any of them is used. It stays null when the discovery tree lacks the resource,
        /// and also when the version falls to the default branch of the switch.
        /// </summary>
        private PrintConfigDynHelper1 _printConfigTreeObj;

        /// <summary>
        /// Schema namespace for the first resource version. Its position in RegisterVersions pairs
        /// it with the first entry of SupportedTreeTypes.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02";

        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06";


        /// <summary>
        /// The order here matches RegisterVersions. DetermineBestTreeVersion picks from this list,
        /// and the chosen version decides which helper wraps the tree.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { 
                                                                  typeof(PrintConfigDyn),
                                                                  typeof(PrintConfigDyn2) 
        
        };

        /// <summary>
		/// Initializes a new instance of the <see cref="hpLedmPrintConfigDyn"/> class without an xml tree.  The 'Supported'
        /// property is set to true and the supported resource versions are registered.
		/// </summary>
		public hpLedmPrintConfigDyn()
		{
            // The parameterless constructor assumes support. The discovery-tree constructors turn
            // this off when the device does not list the resource.
            Supported = true;
            RegisterVersions = new string[] { V1, V2 };
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="hpLedmPrintConfigDyn"/> class with a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the default xml tree.  If the '*Dyn' tree is not mentioned in the discovery tree, 'Supported' is set to false.
		/// </summary>
		/// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If parameter is null</exception>
        /// <exception cref="NotSupportedException">If a resource version for the '*Dyn' tree ins't supported</exception>
		public hpLedmPrintConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
		{
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // If the device does not list this resource, the object is left without a tree or a
            // helper. Only Supported is meaningful after this, and reading any setting property
            // would dereference a null helper.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
                return;
            }

            // This sets TreeTypeVersion. A null result means none of the registered versions
            // matched the device, and the else branch then throws.
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (this.TreeTypeVersion != null)
            {
                // Builds an empty tree of the chosen type, so setters have something to fill
                // before ExtractXmlData serializes it.
                this.XmlTreeObject = Activator.CreateInstance(this.TreeTypeVersion.TreeType);
                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:

                        // The V1 helper also serves as the base type for the V2 helper, which is
                        // why one field can hold either.
                        _printConfigTreeObj = new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;

                    case LEDMVersion.V2:
                        // The cast must match the tree type chosen for V2. Pairing a version with
                        // the wrong type would throw InvalidCastException here.
                        _printConfigTreeObj = new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");

            }
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="hpLedmPrintConfigDyn"/> class with the raw byte stream given from a device and a <see cref="hpLedmDiscoveryTree"/> instance.  This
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
        public hpLedmPrintConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // The support check comes before the body null check, so a null body is accepted
            // without error when the resource is unsupported.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
                return;
            }

            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            // The version has to be known before deserializing, because it decides which type the
            // XML is read into.
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if ((this.TreeTypeVersion != null) && (this.TreeTypeVersion.TreeType != null))
            {
                //Need UTF8 encoding for proper deserialization
                Byte[] tempArray = Encoding.UTF8.GetBytes(body.ToCharArray());

                // This fills XmlTreeObject from the bytes, and the helper built below wraps that
                // same object. Invalid XML throws here, before any helper exists.
                this.DeserializeXmlIntoObject(tempArray, this.TreeTypeVersion.TreeType);

                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;

                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");

            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="hpLedmPrintConfigDyn"/> class with the raw byte stream given from a device and a <see cref="hpLedmDiscoveryTree"/> instance.  This
        /// creates the xml tree specified in the byte stream.  If the '*Dyn' tree is not mentioned in the discovery tree, 'Supported' is set to false.
        /// </summary>
        /// <param name="treeData">actual xml tree, as found in HTTP response stream, in byte form</param>
        /// <param name="discoveryTree">instance of the <see cref="hpLedmDiscoveryStep"/> class</param>
        /// <exception cref="InvalidOperationException">If a parameter is null</exception>
        /// <exception cref="NotSupportedException">If a resource version for the '*Dyn' tree ins't supported</exception>
        /// <exception cref="XmlException">
        ///     The xml stream is found to be invalid.  If this happens, exeception is rethrown with a message containing the entire
        ///         xml, inner text and parse error
        /// </exception>
        public hpLedmPrintConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
                return;
            }

            // As in the string constructor, the null check on the data runs only after the
            // resource is confirmed as supported.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if ((this.TreeTypeVersion != null) && (this.TreeTypeVersion.TreeType != null))
            {
                this.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);

                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;

                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");

            }
        }

        /// <summary>
		/// Serializes the entire xml tree into a string
		/// </summary>
		/// <returns>the xml tree as a string</returns>
        public override string ExtractXmlData()
        {
            // The helper is given a chance to write pending edits into the tree before
            // serialization, so edits made through the properties appear in the output. This
            // throws NullReferenceException when the helper was never set.
            _printConfigTreeObj.PrepareXmlData();

            return SerializeObjectIntoXml();
        }

        #region GETTERS AND SETTERS

        /// <summary>
        /// Every property below forwards to the version helper. What a property returns on a device
        /// that lacks the setting depends on the helper, not on this class.
        /// </summary>
        public string BitsPerPixel
        {
            get { return _printConfigTreeObj.BitsPerPixel; }
        }

        public string ColorBitsPerPixel
        {
            get { return _printConfigTreeObj.ColorBitsPerPixel; }
        }

        /// <summary>
        /// Read the matching ...Supported flag before using a setting, because not every device or
        /// version carries every element.
        /// </summary>
        public bool DefaultCourierSupported
        {
            get { return _printConfigTreeObj.DefaultCourierSupported; }
        }

        public DefaultCourier DefaultCourier
        {
            get { return _printConfigTreeObj.DefaultCourier; }
            set { _printConfigTreeObj.DefaultCourier = value; }
        }

        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation
        {
            get { return _printConfigTreeObj.DefaultPDLInterpreterOrientation; }
            set { _printConfigTreeObj.DefaultPDLInterpreterOrientation = value; }
        }


        public int DefaultPrintCopies
        {
            get { return _printConfigTreeObj.DefaultPrintCopies; }
            set { _printConfigTreeObj.DefaultPrintCopies = value; }
        }

        public bool PrintOptionAutoContinueEnabled
        {
            get { return _printConfigTreeObj.PrintOptionAutoContinueEnabled; }
            set { _printConfigTreeObj.PrintOptionAutoContinueEnabled = value; }
        }


        public bool PrintOptionCloneEnabled
        {
            get { return _printConfigTreeObj.PrintOptionCloneEnabled; }
            set { _printConfigTreeObj.PrintOptionCloneEnabled = value; }
        }

        public bool PrintOptionCollationEnabled
        {
            get { return _printConfigTreeObj.PrintOptionCollationEnabled; }
            set { _printConfigTreeObj.PrintOptionCollationEnabled = value; }
        }

        public bool PrintOptionEconomodeEnabled
        {
            get { return _printConfigTreeObj.PrintOptionEconomodeEnabled; }
            set { _printConfigTreeObj.PrintOptionEconomodeEnabled = value; }
        }

        public bool PrintOptionFastFirstPageOutEnabled
        {
            get { return _printConfigTreeObj.PrintOptionFastFirstPageOutEnabled; }
            set { _printConfigTreeObj.PrintOptionFastFirstPageOutEnabled = value; }
        }


        public bool PrintOptionFitToPageEnabled
        {
            get { return _printConfigTreeObj.PrintOptionFitToPageEnabled; }
            set { _printConfigTreeObj.PrintOptionFitToPageEnabled = value; }
        }


        public bool PrintOptionPclLineTerminationEnabled
        {
            get { return _printConfigTreeObj.PrintOptionPclLineTerminationEnabled; }
            set { _printConfigTreeObj.PrintOptionPclLineTerminationEnabled = value; }
        }


        public bool PrintOptionWideA4Enabled
        {
            get { return _printConfigTreeObj.PrintOptionWideA4Enabled; }
            set { _printConfigTreeObj.PrintOptionWideA4Enabled = value; }
        }

        public bool PrintPostscriptErrorsEnabled
        {
            get { return _printConfigTreeObj.PrintPostscriptErrorsEnabled; }
            set { _printConfigTreeObj.PrintPostscriptErrorsEnabled = value; }
        }

        /// <summary>
        /// Overrides the base member, so generic code working through LowEndDataModel reaches the
        /// helper's feature list as well.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get { return _printConfigTreeObj.EnabledFeatures; }
            set { _printConfigTreeObj.EnabledFeatures = value; }
        }

        public override bool DoGetEnabledFeaturesFromDevice
        {
            get { return _printConfigTreeObj.DoGetEnabledFeaturesFromDevice; }
        }


        public bool JamRecoverySupported
        {
            get { return _printConfigTreeObj.JamRecoverySupported; }
        }


        public JamRecovery JamRecovery
        {
            get { return _printConfigTreeObj.JamRecovery; }
            set { _printConfigTreeObj.JamRecovery = value; }
        }


        public int PCL5DefaultLinesPerPage
        {
            get { return _printConfigTreeObj.PCL5DefaultLinesPerPage; }
            set { _printConfigTreeObj.PCL5DefaultLinesPerPage = value; }
        }


        public string PCL5DefaultPCLFontHeight
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontHeight; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontHeight = value; }
        }

        public int PCL5DefaultPCLFontNumber
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontNumber; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontNumber = value; }
        }

        public FontSource PCL5DefaultPCLFontSource
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontSource; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontSource = value; }
        }

        public float PCL5DefaultPCLFontWidth
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontWidth; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontWidth = value; }
        }

        public string PCL5DefaultPDLInterpreterSymbolSet
        {
            get { return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSet; }
            set { _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSet = value; }
        }


        /// <summary>
        /// This list has only a getter. A new value is chosen by assigning PrintDensitySetting.
        /// </summary>
        public PrintDensitySetting[] PrintDensitySettings
        {
            get { return _printConfigTreeObj.PrintDensitySettings; }
        }


        public PrintDensitySetting PrintDensitySetting
        {
            get { return _printConfigTreeObj.PrintDensitySetting; }
            set { _printConfigTreeObj.PrintDensitySetting = value; }
        }

        /// <summary>
        /// Read-only range taken from the device response. It has no setter here.
        /// </summary>
        public Range PrintOutputScale
        {
            get { return _printConfigTreeObj.PrintOutputScale; }
        }

        public bool ResolutionSettingSupported
        {
            get { return _printConfigTreeObj.ResolutionSettingSupported; }
        }


        public string ResolutionSetting
        {
            get { return _printConfigTreeObj.ResolutionSetting; }
            set { _printConfigTreeObj.ResolutionSetting = value; }
        }

        public bool ColorResolutionSettingSupported
        {
            get { return _printConfigTreeObj.ColorResolutionSettingSupported; }
        }

        public string ColorResolutionSetting
        {
            get { return _printConfigTreeObj.ColorResolutionSetting; }
            set { _printConfigTreeObj.ColorResolutionSetting = value; }
        }


        public bool RETSettingSupported
        {
            get { return _printConfigTreeObj.RETSettingSupported; }
        }


        public RETValues RETSetting
        {
            get { return _printConfigTreeObj.RETSetting; }
            set { _printConfigTreeObj.RETSetting = value; }
        }


        #endregion
    }
}
