/*
 * Wraps a device's media capability tree. The constructor checks that the discovery tree lists
 * this tree and picks one of two registered schema versions. It then deserializes the raw bytes
 * into a MediaCap or MediaCap2 object and wraps that object in a version-specific helper. Every
 * public property and method afterwards forwards to that one helper field, so callers see the same
 * API whichever version the device reports. Writing XML back is refused. The helper is only set
 * when construction fully succeeds, so callers must build the object with data and check Supported
 * before reading any member.
 */
using Com.HP.HPXML.DD.LEDMObjects.Media;
using Com.HP.HPXML.DD.LEDMObjects.Internal;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmMediaCap : LowEndDataModel
    {
        /// <summary>
        /// Namespace identifiers of the two schema versions this class understands. The default
        /// constructor registers them in this order, which matches the order of the types in
        /// SupportedTreeTypes.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21";
		
		// array of supported objects - so help code knows what to de-serilize with
		private static readonly Type[] SupportedTreeTypes = {
		     typeof(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap),
             typeof(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap2)};
		
	    /// <summary>
	    /// Holds either a MediaCapHelper1 or a MediaCapHelper2, so the V2 helper is stored through
	    /// this Helper1-typed field and every getter below calls through one reference. It stays
	    /// null when the constructor returns early, and then any member access raises
	    /// NullReferenceException.
	    /// </summary>
	    private MediaCapHelper1 _mediaTreeObj;

        /// <summary>
        /// Marks the model as supported and registers both namespaces. The data constructor chains
        /// here first, so Supported starts true before it may be cleared.
        /// </summary>
        public hpLedmMediaCap()
        {
            Supported = true;
            RegisterVersions = new string[] {V1,V2};
        }

        /// <summary>
        /// A null discovery tree throws before anything else. A tree the device does not list only
        /// clears Supported and returns. Only after that is treeData required, so null data is
        /// accepted for an unsupported device.
        /// </summary>
        public hpLedmMediaCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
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
            // The version chosen by the base class is read back through TreeTypeVersion. If no
            // version or no type was chosen, construction fails with NotSupportedException rather
            // than returning a half-built object.
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                // Deserializes the bytes as the chosen type into XmlTreeObject, which the switch
                // then casts. The cast succeeds only when TreeType and Version name the same
                // schema, for example Version V2 with MediaCap2.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // passing in specific version of tree
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _mediaTreeObj = new MediaCapHelper1((MediaCap)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        // MediaCapHelper2 is assignable to the MediaCapHelper1 field, so the V2
                        // tree is reached through the same field. A Version value other than V1 or
                        // V2 matches no case and leaves the helper null.
                        _mediaTreeObj = new MediaCapHelper2((MediaCap2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of MediaCap tree not supported");
            }
        }

        // get operation
        override public string ExtractXmlData()
        {
            // Always throws, because this capability tree is only read and never serialized back.
            throw new System.Exception("set operation not supported with MediaCap");
        }
		
		/// <summary>
		/// Passes the media type name to the helper, which decides how the name is matched.
		/// </summary>
		public bool ExtendedMediaTypeSupported(string MediaType)
		{
			return (_mediaTreeObj.ExtendedMediaTypeSupported(MediaType));
		}
		
		/// <summary>
		/// The four AutoDuplexMargin ranges return the helper's Hashtable objects directly, in
		/// bottom, left, right, top order.
		/// </summary>
		public Hashtable AutoDuplexMarginBottomRange
		{
			get {
				return _mediaTreeObj.AutoDuplexMarginBottomRange;
			}
		}
		
		public Hashtable AutoDuplexMarginLeftRange
		{
			get {
				return _mediaTreeObj.AutoDuplexMarginLeftRange;
			}
		}
		
		public Hashtable AutoDuplexMarginRightRange
		{
			get {
				return _mediaTreeObj.AutoDuplexMarginRightRange;
			}
		}
		
		public Hashtable AutoDuplexMarginTopRange
		{
			get {
				return _mediaTreeObj.AutoDuplexMarginTopRange;
			}
		}
		
		/// <summary>
		/// Returns the basic print mode settings that the helper finds for the given media type.
		/// </summary>
		public BasicPrintModeSetting[] BasicPrintModeSettings (string mediaType)
		{
			return (_mediaTreeObj.BasicPrintModeSettings(mediaType));
		}
		
		public BasicPrintModeSettingsSupport[] BasicPrintModePaperTypesSupport
		{
			get {
				return _mediaTreeObj.BasicPrintModePaperTypesSupport;
			}
		}
		
		/// <summary>
		/// Returns an untyped System.Array chosen by the ItemChoiceType value, so callers must cast
		/// its elements to the type they expect.
		/// </summary>
		public System.Array ExtendedPrintModeSettings(ItemChoiceType printModeType)
		{
			return (_mediaTreeObj.ExtendedPrintModeSettings(printModeType));
		}

		/// <summary>
		/// Each boolean Supported property below reads a single flag from the helper. The helper
		/// alone decides how each tree version maps to true or false.
		/// </summary>
		public bool RegistrationOptimizeSupported
		{
			get {
				return _mediaTreeObj.RegistrationOptimizeSupported;
			}
		}
		
		public bool JamReductionOptimizeSupported
		{
			get {
				return _mediaTreeObj.JamReductionOptimizeSupported;
			}
		}
		
		public bool ExtraDrumCleaningSupported
		{
			get {
				return _mediaTreeObj.ExtraDrumCleaningSupported;
			}
		}
		
		public bool CaCO3PaperOptimizationSupported
		{
			get {
				return _mediaTreeObj.CaCO3PaperOptimizationSupported;
			}
		}
		
		public bool ThinTransparencyOptimizationSupported
		{
			get {
				return _mediaTreeObj.ThinTransparencyOptimizationSupported;
			}
		}
		
		public bool HumidGlossFilmOptimizationSupported
		{
			get {
				return _mediaTreeObj.HumidGlossFilmOptimizationSupported;
			}
		}
		
		public bool HumidTransparencyOptimizationSupported
		{
			get {
				return _mediaTreeObj.HumidTransparencyOptimizationSupported;
			}
		}
		
		public bool EnvelopeWrinkleReductionSupported
		{
			get {
				return _mediaTreeObj.EnvelopeWrinkleReductionSupported;
			}
		}
		
		public bool BackgroundTonerSupported
		{
			get {
				return _mediaTreeObj.BackgroundTonerSupported;
			}
		}
		
		public bool BackgroundFineStreakReductionSupported
		{
			get {
				return _mediaTreeObj.BackgroundFineStreakReductionSupported;
			}
		}
		
		public bool ColorRegistrationOptimizationSupported
		{
			get {
				return _mediaTreeObj.ColorRegistrationOptimizationSupported;
			}
		}
		
		public bool DrumBandingSupported
		{
			get {
				return _mediaTreeObj.DrumBandingSupported;
			}
		}
		
		public bool ReTransferOptimizeSupported
		{
			get {
				return _mediaTreeObj.ReTransferOptimizeSupported;
			}
		}
		
		public bool Tray1ContaminationReductionSupported
		{
			get {
				return _mediaTreeObj.Tray1ContaminationReductionSupported;
			}
		}
		
		public bool GlossStabilityOptimizationSupported
		{
			get {
				return _mediaTreeObj.GlossStabilityOptimizationSupported;
			}
		}
		
		public bool LowLineVoltageOptimizationSupported
		{
			get {
				return _mediaTreeObj.LowLineVoltageOptimizationSupported;
			}
		}
		
		public bool LowTemperatureEnvironmentOptimizationSupported
		{
			get {
				return _mediaTreeObj.LowTemperatureEnvironmentOptimizationSupported;
			}
		}
		
		public bool LightPaperWrapJamReductionSupported
		{
			get {
				return _mediaTreeObj.LightPaperWrapJamReductionSupported;
			}
		}

        public bool GlossPaperOrTransparencyWrapJamReductionSupported
		{
			get {
                return _mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionSupported;
			}
		}
		
		public bool LowCoverageDrumCleaningOptimizationSupported
		{
			get {
				return _mediaTreeObj.LowCoverageDrumCleaningOptimizationSupported;
			}
		}
		
		public bool MonochromeBandingReductionSupported
		{
			get {
				return _mediaTreeObj.MonochromeBandingReductionSupported;
			}
		}
		
		public bool TransferMottleReductionSupported
		{
			get {
				return _mediaTreeObj.TransferMottleReductionSupported;
			}
		}
		
		public bool DuplexCondensationReductionSupported
		{
			get {
				return _mediaTreeObj.DuplexCondensationReductionSupported;
			}
		}
		
		public bool HighCoverageContinousPrintOptimizationSupported
		{
			get {
				return _mediaTreeObj.HighCoverageContinousPrintOptimizationSupported;
			}
		}
		
		/// <summary>
		/// The two Reset Url properties return the helper's strings unchanged.
		/// </summary>
		public string ResetBasicPrintModeSettingsUrl
		{
			get {
				return _mediaTreeObj.ResetBasicPrintModeSettingsUrl;
			}
		}
		
		public string ResetExtendedPrintModeSettingsUrl
		{
			get {
				return _mediaTreeObj.ResetExtendedPrintModeSettingsUrl;
			}
		}
		
		/// <summary>
		/// Each transfer belt property reads its own helper array; the C, K, M and Y variants are
		/// separate lookups.
		/// </summary>
		public TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport
		{
			get {
				return _mediaTreeObj.TransferBeltCleaningSupport;
			}
		}
		
		public TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport
		{
			get {
				return _mediaTreeObj.TransferBeltCleaningVoltageSupport;
			}
		}
		
		public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport
		{
			get {
				return _mediaTreeObj.TransferBeltVoltageCSupport;
			}
		}
		
		public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport
		{
			get {
				return _mediaTreeObj.TransferBeltVoltageKSupport;
			}
		}
		
		public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport
		{
			get {
				return _mediaTreeObj.TransferBeltVoltageMSupport;
			}
		}
		
		public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport
		{
			get {
				return _mediaTreeObj.TransferBeltVoltageYSupport;
			}
		}
		
		public string[] ExtendedPrintModePaperTypesSupport
		{
			get {
				return _mediaTreeObj.ExtendedPrintModePaperTypesSupport;
			}
		}
		
		public TransferPrintModeSetting[] DuplexTransferPrintModeSettingsSupport
		{
			get {
				return _mediaTreeObj.DuplexTransferPrintModeSettingsSupport;
			}
		}
		
		public FusingPrintModeSetting[] FusingPrintModeSettingsSupport
		{
			get {
				return _mediaTreeObj.FusingPrintModeSettingsSupport;
			}
		}
		
		public TonerPrintModeSetting[] TonerPrintModeSettingsSupport
		{
			get {
				return _mediaTreeObj.TonerPrintModeSettingsSupport;
			}
		}
		
		public TransferPrintModeSetting[] TransferPrintModeSettingsSupport
		{
			get {
				return _mediaTreeObj.TransferPrintModeSettingsSupport;
			}
		}
		
		/// <summary>
		/// The default size and type lists are plain string arrays taken from the helper.
		/// </summary>
		public string[] DefaultMediaSizeNameSupport
		{
			get {
				return _mediaTreeObj.DefaultMediaSizeNameSupport;
			}
		}
		
		public string[] DefaultMediaTypeSupport
		{
			get {
				return _mediaTreeObj.DefaultMediaTypeSupport;
			}
		}

        /// <summary>
        /// The Minimalized, OversprayValue and PrintableArea groups each return four Hashtables,
        /// one per edge, in the same bottom, left, right, top order as the AutoDuplex ranges.
        /// </summary>
        public Hashtable MinimalizedMarginBottomRange
		{
			get {
                return _mediaTreeObj.MinimalizedMarginBottomRange;
			}
		}

        public Hashtable MinimalizedMarginLeftRange
        {
			get {
                return _mediaTreeObj.MinimalizedMarginLeftRange;
			}
		}

        public Hashtable MinimalizedMarginRightRange
        {
			get {
                return _mediaTreeObj.MinimalizedMarginRightRange;
			}
		}

        public Hashtable MinimalizedMarginTopRange
        {
			get {
                return _mediaTreeObj.MinimalizedMarginTopRange;
			}
		}

        public Hashtable OversprayValueBottomRange
		{
			get {
                return _mediaTreeObj.OversprayValueBottomRange;
			}
		}

        public Hashtable OversprayValueLeftRange
		{
			get {
                return _mediaTreeObj.OversprayValueLeftRange;
			}
		}

        public Hashtable OversprayValueRightRange
		{
			get {
                return _mediaTreeObj.OversprayValueRightRange;
			}
		}

        public Hashtable OversprayValueTopRange
		{
			get {
                return _mediaTreeObj.OversprayValueTopRange;
			}
		}

        public Hashtable PrintableAreaMarginBottomRange
        {
			get {
                return _mediaTreeObj.PrintableAreaMarginBottomRange;
			}
		}

        public Hashtable PrintableAreaMarginLeftRange
        {
			get {
                return _mediaTreeObj.PrintableAreaMarginLeftRange;
			}
		}

        public Hashtable PrintableAreaMarginRightRange
        {
			get {
                return _mediaTreeObj.PrintableAreaMarginRightRange;
			}
		}

        /// <summary>
        /// This is the last forwarding member, and like all the others it needs a fully constructed
        /// instance whose Supported flag is still true.
        /// </summary>
        public Hashtable PrintableAreaMarginTopRange
        {
			get {
                return _mediaTreeObj.PrintableAreaMarginTopRange;
			}
		}
	}
}
