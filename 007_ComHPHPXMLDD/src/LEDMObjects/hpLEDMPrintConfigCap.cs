using System;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Represents a hpLedmPrintConfigCap tree object and its values
	/// </summary>
	/// <remarks>
	/// If never <see cref="hpLedmPrintConfigCap(byte[], hpLedmDiscoveryTree)" />, then
	/// object will be set up for a newly created unsaved object (<see
	/// cref="LowEndDataModel.DeserializationState" />)
	/// </remarks>
	public class hpLedmPrintConfigCap : LowEndDataModel
	{
		#region Variables

		/// <summary>
		/// First of two registered document versions; both are passed to the base in the default
		/// constructor.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2";
		private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06";
		/// <summary>
		/// Order matters: DetermineBestTreeVersion picks by this order of precedence, and each
		/// index lines up with V1 and V2.
		/// </summary>
		private static readonly System.Type[] SupportedTreeTypes = {typeof(PrintConfig.PrintConfigCap), typeof(PrintConfig.PrintConfigCap2)};
		/// <summary>
		/// Declared as the version 1 helper type so that the version 2 helper, assigned to it
		/// below, shares one field and one set of properties.
		/// </summary>
		private PrintConfigCapHelper1 _printConfigTreeObj;

		
		#endregion
		#region Constructors

		/// <summary>
		/// Constructor for hpLedmPrintConfigCap object
		/// </summary>
		/// <remarks>
		/// When this constructor is called, the <see cref="LowEndDataModel.DeserializationState" /> 
		/// property will be set to <see cref="LowEndDataModel.DeserializationStates.NewUnsaved" /> since
		/// there really is no underlying tree to deserialize.  Use this constructor when the object
		/// doesn't already exist and needs to be created from scratch.
		/// </remarks>
		public hpLedmPrintConfigCap() : base()
		{
			base.Supported = true; // register object with base
			base.RegisterVersions = new string[] { V1, V2 };
		}

		/// <summary>
		/// Constructor that will deserialize XML data into its corresponding object
		/// </summary>
		/// <param name="treeData">Deserialized XML data</param>
		/// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
		public hpLedmPrintConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			// check if this versions tree exists on device
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			else if (!discoveryTree.DoesTreeExist(this.GetType()))
			{
				// The device does not list this tree; the helper stays null and the properties
				// below will throw if read.
				base.Supported = false;
				return;
			}

			if (treeData == null)
			{
				// Only checked for devices that have the tree, so an unsupported device accepts
				// null data.
				throw new InvalidOperationException("treeData parameter cannot be null");
			}

			// get the best version of the tree to use based on SupportedTreeTypes order of precedence
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			
			// deserialize data into object
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// Deserialises into the type chosen above, which must be the type the matching
				// case casts to.
				base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// set up the object and create help class to deal with the tree
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_printConfigTreeObj = new PrintConfigCapHelper1((PrintConfig.PrintConfigCap) base.XmlTreeObject);
						break;
					// The V2 document deserialises into PrintConfigCap2, so this case needs its
					// own helper and cast.
					case LEDMVersion.V2:
						_printConfigTreeObj = new PrintConfigCapHelper2((PrintConfig.PrintConfigCap2) base.XmlTreeObject);
						break;
				}
			}
			else
			{
				// No type in SupportedTreeTypes matched the versions the device reports.
				throw new NotSupportedException("version of PrintConfigCap tree not supported");
			}
		}
		#endregion

		#region Public Interface

		/// <summary>
		/// Used to get serialized XML data based on object values
		/// </summary>
		/// <returns>Serialized XML data</returns>
		/// <remarks>
		/// This version does not support the save operation
		/// </remarks>
		public override string ExtractXmlData()
		{
			// Capabilities are read-only; the object cannot be written back.
			throw new System.Exception("set operation not supported with PrintConfigCap");
		}

        /// <summary>
        /// Range properties come back as Hashtables built by the helper; the keys depend on the
        /// helper version in use.
        /// </summary>
        public Hashtable BitsPerPixelRange
        {
            get { return _printConfigTreeObj.BitsPerPixelRange; }
        }

        public Hashtable ColorBitsPerPixelRange
        {
            get { return _printConfigTreeObj.ColorBitsPerPixelRange; }
        }

        public DefaultCourier[] DefaultCourierSupport
        {
            get { return _printConfigTreeObj.DefaultCourierSupport; }
        }

        public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport
        {
            get { return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport; }
        }
        
        public Hashtable DefaultPrintCopiesRange
        {
            get { return _printConfigTreeObj.DefaultPrintCopiesRange; }
        }

        public JamRecovery[] JamRecoverySupport
        {
            get { return _printConfigTreeObj.JamRecoverySupport; }
        }

        public Hashtable PCL5DefaultLinesPerPageRange
        {
            get { return _printConfigTreeObj.PCL5DefaultLinesPerPageRange; }
        }

        public Hashtable PCLDefaultPCLFontHeightRange
        {
            get { return _printConfigTreeObj.PCLDefaultPCLFontHeightRange; }
        }

        public Hashtable PCL5DefaultPCLFontNumberRange
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontNumberRange; }
        }

        public FontSource[] PCL5DefaultPCLFontSourceSupport
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontSourceSupport; }
        }

        public Hashtable PCL5DefaultPCLFontWidthRange
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontWidthRange; }
        }

        public string[] PCL5DefaultPDLInterpreterSymbolSetSupport
        {
            get { return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSetSupport; }
        }

        public PrintDensityColor[] PrintDensityColorSupport
        {
            get { return _printConfigTreeObj.PrintDensityColorSupport; }
        }

        public PrintDensityType[] PrintDensityTypeSupport
        {
            get { return _printConfigTreeObj.PrintDensityTypeSupport; }
        }

        public PrintDensityValue[] PrintDensityValueSupport
        {
            get { return _printConfigTreeObj.PrintDensityValueSupport; }
        }

        public Hashtable PrintOutputScaleRange
        {
            get { return _printConfigTreeObj.PrintOutputScaleRange; }
        }

        public string[] ResolutionSettingSupport
        {
            get { return _printConfigTreeObj.ResolutionSettingSupport; }
        }

        public RETValues[] RETSettingSupport
        {
            get { return _printConfigTreeObj.RETSettingSupport; }
        }
 
        public bool PrintOptionAutoContinueSupported
        {
            get { return _printConfigTreeObj.PrintOptionAutoContinueSupported; }
        }

        public bool PrintOptionCloneSupported
        {
            get { return _printConfigTreeObj.PrintOptionCloneSupported; }
        }

        public bool PrintOptionCollationSupported
        {
            get { return _printConfigTreeObj.PrintOptionCollationSupported; }
        }

        public bool PrintOptionEconomodeSupported
        {
            get { return _printConfigTreeObj.PrintOptionEconomodeSupported; }
        }

        public bool PrintOptionFastFirstPageOutSupported
        {
            get { return _printConfigTreeObj.PrintOptionFastFirstPageOutSupported; }
        }

        public bool PrintOptionFitToPageSupported
        {
            get { return _printConfigTreeObj.PrintOptionFitToPageSupported; }
        }

        public bool PrintOptionPclLineTerminationSupported
        {
            get { return _printConfigTreeObj.PrintOptionPclLineTerminationSupported; }
        }

        public bool PrintOptionWideA4Supported
        {
            get { return _printConfigTreeObj.PrintOptionWideA4Supported; }
        }
        
        public bool PrintPostscriptErrorsSupported
        {
            get { return _printConfigTreeObj.PrintPostscriptErrorsSupported; }
        }

        /// <summary>
        /// URL the device gives for resetting print density; it is read from the capabilities
        /// document.
        /// </summary>
        public string ResetPrintDensitySettingsUrl
        {
            get { return _printConfigTreeObj.ResetPrintDensitySettingsUrl; }
        }

		#endregion
	}

}
