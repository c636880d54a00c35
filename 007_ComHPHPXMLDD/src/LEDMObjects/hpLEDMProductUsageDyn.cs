/*
 * Wraps a device's product usage tree so callers can read impression, sheet, event, image and
 * consumable counts as plain properties and methods. The parameterless constructor only marks the
 * object supported and registers the single schema version. The two-argument constructor chains to
 * it, checks the discovery tree, picks the tree version, has the base class deserialize the raw
 * bytes, and then wraps the resulting object in a version-specific helper. Every public property
 * and method forwards to that helper, so reads rely on the constructor having reached the helper
 * assignment. The object is read-only, because extracting XML for a save always throws.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Represents a hpLedmProductUsageDyn tree object and its values
	/// </summary>
	/// <remarks>
	/// If never <see cref="hpLedmProductUsageDyn(byte[], hpLedmDiscoveryTree)" />, then
	/// object will be set up for a newly created unsaved object (<see
	/// cref="LowEndDataModel.DeserializationState" />)
	/// </remarks>
	public class hpLedmProductUsageDyn : LowEndDataModel
	{

		#region Variables

		/// <summary>
		/// Schema namespace of the only tree version this class handles; it is the sole entry
		/// placed in RegisterVersions by the parameterless constructor.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11";
		/// <summary>
		/// Candidate tree types in precedence order for DetermineBestTreeVersion; with a single
		/// entry, ProductUsageDyn is the only type that can be chosen.
		/// </summary>
		private static readonly System.Type[] SupportedTreeTypes = {typeof(ProductUsage.ProductUsageDyn)};
		/// <summary>
		/// Helper wrapping the deserialized tree; it is assigned only when the deserializing
		/// constructor reaches the V1 case, and otherwise keeps its default null.
		/// </summary>
		private ProductUsageDynHelper1 _productUsageTreeObj;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for hpLedmProductUsageDyn object
		/// </summary>
		/// <remarks>
		/// When this constructor is called, the <see cref="LowEndDataModel.DeserializationState" /> 
		/// property will be set to <see cref="LowEndDataModel.DeserializationStates.NewUnsaved" /> since
		/// there really is no underlying tree to deserialize.  Use this constructor when the object
		/// doesn't already exist and needs to be created from scratch.
		/// </remarks>
		public hpLedmProductUsageDyn() : base()
		{
			// The deserializing constructor runs this first through this(), so the flag starts
			// true and is cleared later only if the device lacks the tree.
			base.Supported = true; // register object with base
			// The version list holds only V1, matching the single entry in SupportedTreeTypes.
			base.RegisterVersions = new string[] { V1 };
		}

		/// <summary>
		/// Constructor that will deserialize XML data into its corresponding object
		/// </summary>
		/// <param name="treeData">Deserialized XML data</param>
		/// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
		public hpLedmProductUsageDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			
			// check if this versions tree exists on device
			if (discoveryTree == null)
			{
				// A missing discovery tree throws. A tree the device lacks does not throw and is
				// reported through Supported instead.
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			else if (!discoveryTree.DoesTreeExist(this.GetType()))
			{
				// The device lacks this tree, so the object stays constructed but unsupported,
				// nothing is deserialized and the helper is not assigned.
				base.Supported = false;
				return;
			}

			// Null data is checked only after the device is known to have the tree, so an
			// unsupported tree with null data returns without throwing; an empty array is not
			// rejected here and is passed on to deserialization.
			if (treeData == null)
			{
				throw new InvalidOperationException("treeData parameter cannot be null");
			}

			// get the best version of the tree to use based on SupportedTreeTypes order of precedence
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			
			// deserialize data into object
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// The base class turns the raw bytes into an instance of the chosen tree type and
				// stores it in XmlTreeObject, which the cast below reads.
				base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// set up the object and create help class to deal with the tree
				switch (TreeTypeVersion.Version)
				{
					// Only V1 has a case, and the switch has no default branch.
					case LEDMVersion.V1:
						_productUsageTreeObj = new ProductUsageDynHelper1((ProductUsage.ProductUsageDyn) base.XmlTreeObject);
						break;
				}
			}
			else
			{
				// Reached when DetermineBestTreeVersion leaves no usable tree type, so a tree the
				// device reports but this class cannot map throws rather than producing an object
				// without a helper.
				throw new NotSupportedException("version of ProductUsageDyn tree not supported");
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
			// Always throws, so this tree cannot be serialized for a save; the object only exposes
			// values read from the device's data.
			throw new System.Exception("set operation not supported with ProductUsageDyn");
		}

        /// <summary>
        /// Each counter is fetched from the helper on every call, and nothing is cached in this
        /// class, so repeated reads return whatever the helper holds at that moment.
        /// </summary>
        public int PrinterTotalImpressions
        {
            get { return _productUsageTreeObj.PrinterTotalImpressions; }
        }

        /// <summary>
        /// Most counters come with a matching Supported flag, and both are forwarded unchanged to
        /// the helper; this class does not consult the flag before returning the count, so callers
        /// pair them by name.
        /// </summary>
        public bool PrinterMonochromeImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterMonochromeImpressionsSupported; }
        }

        public int PrinterMonochromeImpressions
        {
            get { return _productUsageTreeObj.PrinterMonochromeImpressions; }
        }

        public bool PrinterColorImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterColorImpressionsSupported; }
        }

        public int PrinterColorImpressions
        {
            get { return _productUsageTreeObj.PrinterColorImpressions; }
        }

        public bool PrinterSimplexSheetsSupported
        {
            get { return _productUsageTreeObj.PrinterSimplexSheetsSupported; }
        }

        public int PrinterSimplexSheets
        {
            get { return _productUsageTreeObj.PrinterSimplexSheets; }
        }

        public bool PrinterDuplexSheetsSupported
        {
            get { return _productUsageTreeObj.PrinterDuplexSheetsSupported; }
        }

        public int PrinterDuplexSheets
        {
            get { return _productUsageTreeObj.PrinterDuplexSheets; }
        }

        public bool PrinterJamEventsSupported
        {
            get { return _productUsageTreeObj.PrinterJamEventsSupported; }
        }

        public int PrinterJamEvents
        {
            get { return _productUsageTreeObj.PrinterJamEvents; }
        }

        public bool PrinterMispickEventsSupported
        {
            get { return _productUsageTreeObj.PrinterMispickEventsSupported; }
        }

        public int PrinterMispickEvents
        {
            get { return _productUsageTreeObj.PrinterMispickEvents; }
        }

        public bool PrintDraftImpressionsSupported
        {
            get { return _productUsageTreeObj.PrintDraftImpressionsSupported; }
        }

        public int PrintDraftImpressions
        {
            get { return _productUsageTreeObj.PrintDraftImpressions; }
        }

        /// <summary>
        /// The PCL6, PCL and PostScript counters each come as total, color and mono values, each
        /// with its own flag, all forwarded the same way.
        /// </summary>
        public bool PrinterPcl6TotalImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPcl6TotalImpressionsSupported; }
        }

        public int PrinterPcl6TotalImpressions
        {
            get { return _productUsageTreeObj.PrinterPcl6TotalImpressions; }
        }

        public bool PrinterPcl6ColorImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPcl6ColorImpressionsSupported; }
        }

        public int PrinterPcl6ColorImpressions
        {
            get { return _productUsageTreeObj.PrinterPcl6ColorImpressions; }
        }

        public bool PrinterPcl6MonoImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPcl6MonoImpressionsSupported; }
        }

        public int PrinterPcl6MonoImpressions
        {
            get { return _productUsageTreeObj.PrinterPcl6MonoImpressions; }
        }

        public bool PrinterPclTotalImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPclTotalImpressionsSupported; }
        }

        public int PrinterPclTotalImpressions
        {
            get { return _productUsageTreeObj.PrinterPclTotalImpressions; }
        }

        public bool PrinterPclColorImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPclColorImpressionsSupported; }
        }

        public int PrinterPclColorImpressions
        {
            get { return _productUsageTreeObj.PrinterPclColorImpressions; }
        }

        public bool PrinterPclMonoImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPclMonoImpressionsSupported; }
        }

        public int PrinterPclMonoImpressions
        {
            get { return _productUsageTreeObj.PrinterPclMonoImpressions; }
        }

        public bool PrinterPsTotalImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPsTotalImpressionsSupported; }
        }

        public int PrinterPsTotalImpressions
        {
            get { return _productUsageTreeObj.PrinterPsTotalImpressions; }
        }

        public bool PrinterPsColorImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPsColorImpressionsSupported; }
        }

        public int PrinterPsColorImpressions
        {
            get { return _productUsageTreeObj.PrinterPsColorImpressions; }
        }

        public bool PrinterPsMonoImpressionsSupported
        {
            get { return _productUsageTreeObj.PrinterPsMonoImpressionsSupported; }
        }

        public int PrinterPsMonoImpressions
        {
            get { return _productUsageTreeObj.PrinterPsMonoImpressions; }
        }

        /// <summary>
        /// From here on, the copy, scan and fax counters list the value before its Supported flag,
        /// the reverse of the printer counters above; the pairing is by name only.
        /// </summary>
        public int CopyApplicationFlatbedImages
        {
            get { return _productUsageTreeObj.CopyApplicationFlatbedImages; }
        }

        public bool CopyApplicationFlatbedImagesSupported
        {
            get { return _productUsageTreeObj.CopyApplicationFlatbedImagesSupported; }
        }

        public int CopyApplicationAdfImages
        {
            get { return _productUsageTreeObj.CopyApplicationAdfImages; }
        }

        public bool CopyApplicationAdfImagesSupported
        {
            get { return _productUsageTreeObj.CopyApplicationAdfImagesSupported; }
        }

        public int CopyApplicationMonoImages
        {
            get { return _productUsageTreeObj.CopyApplicationMonoImages; }
        }

        public bool CopyApplicationMonoImagesSupported
        {
            get { return _productUsageTreeObj.CopyApplicationMonoImagesSupported; }
        }

        public int CopyApplicationColorImages
        {
            get { return _productUsageTreeObj.CopyApplicationColorImages; }
        }

        public bool CopyApplicationColorImagesSupported
        {
            get { return _productUsageTreeObj.CopyApplicationColorImagesSupported; }
        }

        public int ScanApplicationAdfImages
        {
            get { return _productUsageTreeObj.ScanApplicationAdfImages; }
        }

        public bool ScanApplicationAdfImagesSupported
        {
            get { return _productUsageTreeObj.ScanApplicationAdfImagesSupported; }
        }

        public int ScanApplicationFlatbedImages
        {
            get { return _productUsageTreeObj.ScanApplicationFlatbedImages; }
        }

        public bool ScanApplicationFlatbedImagesSupported
        {
            get { return _productUsageTreeObj.ScanApplicationFlatbedImagesSupported; }
        }

        public int FaxApplicationAdfImages
        {
            get { return _productUsageTreeObj.FaxApplicationAdfImages; }
        }

        public bool FaxApplicationAdfImagesSupported
        {
            get { return _productUsageTreeObj.FaxApplicationAdfImagesSupported; }
        }

        public int FaxApplicationFlatbedImages
        {
            get { return _productUsageTreeObj.FaxApplicationFlatbedImages; }
        }

        public bool FaxApplicationFlatbedImagesSupported
        {
            get { return _productUsageTreeObj.FaxApplicationFlatbedImagesSupported; }
        }

        public int FaxApplicationTotalImpressions
        {
            get { return _productUsageTreeObj.FaxApplicationTotalImpressions; }
        }

        public bool FaxApplicationTotalImpressionsSupported
        {
            get { return _productUsageTreeObj.FaxApplicationTotalImpressionsSupported; }
        }

        public int FaxApplicationImagesReceivedFromPC
        {
            get { return _productUsageTreeObj.FaxApplicationImagesReceivedFromPC; }
        }

        public bool FaxApplicationImagesReceivedFromPCSupported
        {
            get { return _productUsageTreeObj.FaxApplicationImagesReceivedFromPCSupported; }
        }

        public int FaxApplicationImagesSentToPC
        {
            get { return _productUsageTreeObj.FaxApplicationImagesSentToPC; }
        }

        public bool FaxApplicationImagesSentToPCSupported
        {
            get { return _productUsageTreeObj.FaxApplicationImagesSentToPCSupported; }
        }

        /// <summary>
        /// The scan engine counters are separate properties from the scan application counters
        /// above and are forwarded to the helper in the same way.
        /// </summary>
        public int ScanEngineAdfImages
        {
            get { return _productUsageTreeObj.ScanEngineAdfImages; }
        }

        public bool ScanEngineAdfImagesSupported
        {
            get { return _productUsageTreeObj.ScanEngineAdfImagesSupported; }
        }

        public int ScanEngineFlatbedImages
        {
            get { return _productUsageTreeObj.ScanEngineFlatbedImages; }
        }

        public bool ScanEngineFlatbedImagesSupported
        {
            get { return _productUsageTreeObj.ScanEngineFlatbedImagesSupported; }
        }

        public int ScanEngineJamEvents
        {
            get { return _productUsageTreeObj.ScanEngineJamEvents; }
        }

        public bool ScanEngineJamEventsSupported
        {
            get { return _productUsageTreeObj.ScanEngineJamEventsSupported; }
        }

        /// <summary>
        /// Consumable readings take the consumable name as a key and pass it straight to the
        /// helper, which does the lookup; this class adds no check for a null or unknown name.
        /// </summary>
        public int ConsumableTotalImpressions(string consumableName)
        {
            return _productUsageTreeObj.ConsumableTotalImpressions(consumableName);
        }

        /// <summary>
        /// Unlike the other consumable readings, this value is returned as the string the helper
        /// provides, not parsed into a number.
        /// </summary>
        public string ConsumableAverageLifetimeFivePercentCoverageImpressions(string consumableName)
        {
            return _productUsageTreeObj.ConsumableAverageLifetimeFivePercentCoverageImpressions(consumableName);
        }

        public int ConsumableEstimatedPagesRemaining(string consumableName)
        {
            return _productUsageTreeObj.ConsumableEstimatedPagesRemaining(consumableName);
        }

        /// <summary>
        /// Separate call from ConsumableEstimatedPagesRemaining for the same name, so the flag and
        /// the count are read independently from the helper.
        /// </summary>
        public bool ConsumableEstimatedPagesRemainingSpecified(string consumableName)
        {
            return _productUsageTreeObj.ConsumableEstimatedPagesRemainingSpecified(consumableName);
        }

        /// <summary>
        /// The two saturation ranges are separate helper calls keyed by the same consumable name,
        /// one for more than eight up to twelve percent and one for more than twelve up to one
        /// hundred percent.
        /// </summary>
        public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(string consumableName)
        {
            return _productUsageTreeObj.ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(consumableName);
        }

        public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(string consumableName)
        {
            return _productUsageTreeObj.ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(consumableName);
        }


        #endregion
    }
}
