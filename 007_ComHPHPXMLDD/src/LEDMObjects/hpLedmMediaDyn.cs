#region Using Directives

using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.Media;

#endregion

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	///     This class is responsible for refactoring low-end data model access of the
	///     MediaDyn tree, storing and reading property values from it .
	/// </summary>
	public class hpLedmMediaDyn : LowEndDataModel
	{
		/// <summary>
		/// Typed as MediaDynHelper1 but also holds a MediaDynHelper2 for V2 trees, so
		/// MediaDynHelper2 must stay assignable to MediaDynHelper1. Every member below delegates to
		/// this helper. It stays null when the tree is absent (Supported is false) or the version
		/// matches no case, so callers should check Supported before using any member.
		/// </summary>
		private MediaDynHelper1 _mediaTreeObj;
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28";
		private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2009/05/21";

		/// <summary>
		/// The order must match V1 and V2 in RegisterVersions and the LEDMVersion cases in the
		/// constructors. DetermineBestTreeVersion picks one of these types, and the switch casts
		/// XmlTreeObject to the type for that version. Adding a schema means adding a type here, a
		/// namespace there and a case with its helper.
		/// </summary>
		private static readonly Type[] SupportedTreeTypes = new[]
		                                                    {
			                                                    typeof (Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn),
			                                                    typeof (Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn2)
		                                                    };

		/// <summary>
		///     This constructor is called by the factory class that is used to create
		///     data models from LEDM tree discovery information.
		/// </summary>
		public hpLedmMediaDyn()
		{
			Supported = true;
			// These are the MediaDyn schema namespaces this model accepts, oldest first, paired by
			// position with SupportedTreeTypes.
			RegisterVersions = new[] {V1, V2};
			// RegisterVersions needs to have support IANA tree versions
		}

		/// <summary>
		///     This constructor is called when the MediaDyn XML tree helper object
		///     is created from LEDM discovery of a device. The tree will be discovered
		///     by locating it in the discovery data.
		/// </summary>
		/// <param name="discoveryTree">reference to discovery tree helper</param>
		public hpLedmMediaDyn(hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// A device without this tree is not an error. The object is kept with Supported set to
			// false and no helper, so this constructor returns before any version or data work.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion != null)
			{
				// The discovery path only creates an empty tree object of the chosen type. No
				// device data is deserialized here, so helper values start from the type's
				// defaults.
				XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_mediaTreeObj = new MediaDynHelper1((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn) XmlTreeObject);
						break;
					case LEDMVersion.V2:
						_mediaTreeObj = new MediaDynHelper2((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn2) XmlTreeObject);
						break;
					// An unmatched version leaves _mediaTreeObj null without throwing.
					default:
						break;
				}
			}
			else
			{
				// A tree that exists but has no usable version is an error here, unlike the
				// missing-tree case above, which only clears Supported.
				throw new NotSupportedException("version of MediaDyn tree not supported");
			}
		}

		/// <summary>
		///     This constructor is called when the MediaDyn XML tree helper object
		///     is created from stored LEDM data. The tree will be discovered
		///     by locating it in the discovery data.
		/// </summary>
		/// <param name="body">stored xml data for the tree</param>
		/// <param name="discoveryTree">reference to discovery tree helper</param>
		public hpLedmMediaDyn(string body, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// The existence check comes before the body null check. An unsupported device with a
			// null body therefore yields Supported false rather than an exception.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}
			if (body == null)
			{
				throw new InvalidOperationException("body parameter cannot be null");
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			// Both the version and its tree type are required before deserializing. Otherwise
			// DeserializeXmlIntoObject would have no target type.
			if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
			{
				// The string is turned into UTF-8 bytes and parsed the same way as the byte[]
				// constructor. The stored XML should therefore be valid when read as UTF-8.
				var treeData = Encoding.UTF8.GetBytes(body.ToCharArray());
				// This fills XmlTreeObject, which the switch below casts to the version's tree
				// type. The cast throws InvalidCastException if the two do not match.
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_mediaTreeObj = new MediaDynHelper1((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn) XmlTreeObject);
						break;
					case LEDMVersion.V2:
						_mediaTreeObj = new MediaDynHelper2((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn2) XmlTreeObject);
						break;
					default:
						break;
				}
			}
			else
			{
				throw new NotSupportedException("version of MediaDyn tree not supported");
			}
		}

		/// <summary>
		///     This constructor is called when the MediaDyn XML tree helper object
		///     is created from stored LEDM data. The tree will be discovered
		///     by locating it in the discovery data.
		/// </summary>
		/// <param name="treeData">stored xml data for the tree</param>
		/// <param name="discoveryTree">reference to discovery tree helper</param>
		public hpLedmMediaDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}
			if (treeData == null)
			{
				throw new InvalidOperationException("treeData parameter cannot be null");
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
			{
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_mediaTreeObj = new MediaDynHelper1((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn) XmlTreeObject);
						break;
					case LEDMVersion.V2:
						_mediaTreeObj = new MediaDynHelper2((Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn2) XmlTreeObject);
						break;
					default:
						break;
				}
			}
			else
			{
				throw new NotSupportedException("version of MediaDyn tree not supported");
			}
		}

		/// <summary>
		/// Returns the whole MediaDyn tree as XML, including every setter change made through this
		/// object, ready to send back to the device.
		/// </summary>
		public override string ExtractXmlData()
		{
			// The helper first copies its pending changes into XmlTreeObject. Serializing before
			// this step would write the tree as it was loaded and drop the edits.
			_mediaTreeObj.PrepareXmlData();
			return SerializeObjectIntoXml();
		}

		/// <summary>
		///     Device's printer engine return the current printable area within a media.
		///     It will be with different printable area setting at gui/webpage/iMFL/LEDM.
		///     There are the following 4 kinds printable area setting at product end.
		///     1. Appropriate Printable Area:
		///     It is defined at product end's Software Arch, Which should be the same at
		///     between webpage and gui/iMFL2.
		///     It define a array for stagger on each media size regards to gloss and non-gloss paper type.
		///     2. Minimized Printable Area:
		///     It referenced to "to Minimize Unprinted Margin on Borderless printing" which needs product
		///     end support.
		///     3. oversprayValue
		///     Value from mediadyn @model:oversprayValue. It will be used for direct send
		///     Borderless request if product cannot hit requirement of OversprayMargin.
		///     It should meet OversprayMargin requirement.
		///     4. Printable Area from LedmPath.PrintableArea.
		///     This is exact printable area which show to user as recommend printable
		///     area
		/// </summary>
		public Margins AutoDuplexMargin
		{
			// Read only. The value comes from the chosen helper, so V1 and V2 trees may source it
			// from different nodes.
			get
			{
				return _mediaTreeObj.AutoDuplexMargin;
			}
		}

		/// <summary>
		///     Get the current print mode setting based on
		///     device's current enabled features.
		/// </summary>
		/// <param name="printModeType">Duplex feature type</param>
		/// <param name="mediaType">media type string</param>
		/// <returns>Enable/Disable if enabled features is ready or Unknown.</returns>
		public string GetPrintModeSetting(ItemChoiceType printModeType, string mediaType)
		{
			// Returns Enable, Disable or Unknown for the given mode and media type, as the helper
			// reports it.
			return _mediaTreeObj.GetPrintModeSetting(printModeType, mediaType);
		}

		/// <summary>
		///     Set the print mode setting based on
		///     device's current enabled features and device settable print mode.
		///     In addition, we upgrade the related print mode enabled and
		///     settable print mode information in xml tree.
		///     The changed print mode will be included into the data
		///     for that tree that will be passed to the device for
		///     storage.
		/// </summary>
		/// <param name="printModeType">Print mode feature type</param>
		/// <param name="mediaType">media type string</param>
		/// <param name="deviceValue">Enable/Disable/Unknown.</param>
		public void SetPrintModeSetting(ItemChoiceType printModeType, string mediaType, string deviceValue)
		{
			// Writes deviceValue into the in-memory tree only. The device sees it only after
			// ExtractXmlData serializes the tree.
			_mediaTreeObj.SetPrintModeSetting(printModeType, mediaType, deviceValue);
		}

		//Begin of Print Mode Setting C# version
		public Boolean RegistrationOptimizeEnabled
		{
			get
			{
				return _mediaTreeObj.RegistrationOptimizeEnabled;
			}
			set
			{
				_mediaTreeObj.RegistrationOptimizeEnabled = value;
			}
		}

		public Boolean JamReductionOptimizeEnabled
		{
			get
			{
				return _mediaTreeObj.JamReductionOptimizeEnabled;
			}
			set
			{
				_mediaTreeObj.JamReductionOptimizeEnabled = value;
			}
		}

		public Boolean ExtraDrumCleaningEnabled
		{
			get
			{
				return _mediaTreeObj.ExtraDrumCleaningEnabled;
			}
			set
			{
				_mediaTreeObj.ExtraDrumCleaningEnabled = value;
			}
		}

		public Boolean CaCO3PaperOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.CaCO3PaperOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.CaCO3PaperOptimizationEnabled = value;
			}
		}

		public Boolean ThinTransparencyOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.ThinTransparencyOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.ThinTransparencyOptimizationEnabled = value;
			}
		}

		public Boolean HumidGlossFilmOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.HumidGlossFilmOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.HumidGlossFilmOptimizationEnabled = value;
			}
		}

		public Boolean HumidTransparencyOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.HumidTransparencyOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.HumidTransparencyOptimizationEnabled = value;
			}
		}

		public Boolean EnvelopeWrinkleReductionEnabled
		{
			get
			{
				return _mediaTreeObj.EnvelopeWrinkleReductionEnabled;
			}
			set
			{
				_mediaTreeObj.EnvelopeWrinkleReductionEnabled = value;
			}
		}

		public Boolean BackgroundTonerEnabled
		{
			get
			{
				return _mediaTreeObj.BackgroundTonerEnabled;
			}
			set
			{
				_mediaTreeObj.BackgroundTonerEnabled = value;
			}
		}

		public Boolean BackgroundFineStreakReductionEnabled
		{
			get
			{
				return _mediaTreeObj.BackgroundFineStreakReductionEnabled;
			}
			set
			{
				_mediaTreeObj.BackgroundFineStreakReductionEnabled = value;
			}
		}

		public Boolean ColorRegistrationOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.ColorRegistrationOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.ColorRegistrationOptimizationEnabled = value;
			}
		}

		public Boolean DrumBandingEnabled
		{
			get
			{
				return _mediaTreeObj.DrumBandingEnabled;
			}
			set
			{
				_mediaTreeObj.DrumBandingEnabled = value;
			}
		}

		public Boolean ReTransferOptimizeEnabled
		{
			get
			{
				return _mediaTreeObj.ReTransferOptimizeEnabled;
			}
			set
			{
				_mediaTreeObj.ReTransferOptimizeEnabled = value;
			}
		}

		public Boolean Tray1ContaminationReductionEnabled
		{
			get
			{
				return _mediaTreeObj.Tray1ContaminationReductionEnabled;
			}
			set
			{
				_mediaTreeObj.Tray1ContaminationReductionEnabled = value;
			}
		}

		public Boolean GlossStabilityOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.GlossStabilityOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.GlossStabilityOptimizationEnabled = value;
			}
		}

		public Boolean LowLineVoltageOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.LowLineVoltageOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.LowLineVoltageOptimizationEnabled = value;
			}
		}

		public Boolean LowTemperatureEnvironmentOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.LowTemperatureEnvironmentOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.LowTemperatureEnvironmentOptimizationEnabled = value;
			}
		}

		public Boolean LightPaperWrapJamReductionEnabled
		{
			get
			{
				return _mediaTreeObj.LightPaperWrapJamReductionEnabled;
			}
			set
			{
				_mediaTreeObj.LightPaperWrapJamReductionEnabled = value;
			}
		}

		public Boolean GlossPaperOrTransparencyWrapJamReductionEnabled
		{
			get
			{
				return _mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionEnabled;
			}
			set
			{
				_mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionEnabled = value;
			}
		}

		public Boolean LowCoverageDrumCleaningOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.LowCoverageDrumCleaningOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.LowCoverageDrumCleaningOptimizationEnabled = value;
			}
		}

		public Boolean MonochromeBandingReductionEnabled
		{
			get
			{
				return _mediaTreeObj.MonochromeBandingReductionEnabled;
			}
			set
			{
				_mediaTreeObj.MonochromeBandingReductionEnabled = value;
			}
		}

		public Boolean TransferMottleReductionEnabled
		{
			get
			{
				return _mediaTreeObj.TransferMottleReductionEnabled;
			}
			set
			{
				_mediaTreeObj.TransferMottleReductionEnabled = value;
			}
		}

		public Boolean DuplexCondensationReductionEnabled
		{
			get
			{
				return _mediaTreeObj.DuplexCondensationReductionEnabled;
			}
			set
			{
				_mediaTreeObj.DuplexCondensationReductionEnabled = value;
			}
		}

		public Boolean HighCoverageContinuousPrintingOptimizationEnabled
		{
			get
			{
				return _mediaTreeObj.HighCoverageContinuousPrintingOptimizationEnabled;
			}
			set
			{
				_mediaTreeObj.HighCoverageContinuousPrintingOptimizationEnabled = value;
			}
		}
		//End of Print Mode Setting C# version

		public override ProductFeatures[] EnabledFeatures
		{
			get
			{
				// Overrides the base model so enabled features come from the version-specific
				// helper instead of the base class.
				return _mediaTreeObj.EnabledFeatures;
 			}
			set
 			{
				_mediaTreeObj.EnabledFeatures = value;
 			}
		}

		public override bool DoGetEnabledFeaturesFromDevice
		{
			get
			{
				// The helper decides whether enabled features must still be fetched from the
				// device.
				return _mediaTreeObj.DoGetEnabledFeaturesFromDevice;
 			}
		}

		/// <summary>
		/// Reads and writes the transfer-belt cleaning setting in the tree through the helper.
		/// </summary>
		public TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
		{
			get
			{
				return _mediaTreeObj.TransferBeltCleaningPrintModeSetting;
			}
			set
			{
				_mediaTreeObj.TransferBeltCleaningPrintModeSetting = value;
			}
		}

		public TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
		{
			get
			{
				return _mediaTreeObj.TransferBeltCleaningVoltagePrintModeSetting;
			}
			set
			{
				_mediaTreeObj.TransferBeltCleaningVoltagePrintModeSetting = value;
			}
		}

		/// <summary>
		/// The per-colorant voltages for C, K, M and Y share one setting type and are each stored
		/// separately in the tree.
		/// </summary>
		public TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
		{
			get
			{
				return _mediaTreeObj.TransferBeltVoltageC;
			}
			set
			{
				_mediaTreeObj.TransferBeltVoltageC = value;
			}
		}

		public TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
		{
			get
			{
				return _mediaTreeObj.TransferBeltVoltageK;
			}
			set
			{
				_mediaTreeObj.TransferBeltVoltageK = value;
			}
		}

		public TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
		{
			get
			{
				return _mediaTreeObj.TransferBeltVoltageM;
			}
			set
			{
				_mediaTreeObj.TransferBeltVoltageM = value;
			}
		}

		public TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
		{
			get
			{
				return _mediaTreeObj.TransferBeltVoltageY;
			}
			set
			{
				_mediaTreeObj.TransferBeltVoltageY = value;
			}
		}

		/// <summary>
		/// The default media size and type are stored as names in the tree, not as enum values.
		/// </summary>
		public string DefaultMediaSizeName
		{
			get
			{
				return _mediaTreeObj.DefaultMediaSizeName;
			}
			set
			{
				_mediaTreeObj.DefaultMediaSizeName = value;
			}
		}

		public string DefaultMediaTypeName
		{
			get
			{
				return _mediaTreeObj.DefaultMediaTypeName;
			}
			set
			{
				_mediaTreeObj.DefaultMediaTypeName = value;
			}
		}

		/// <summary>
		///     Device's printer engine return the current printable area within a media.
		///     It will be with different printable area setting at gui/webpage/iMFL/LEDM.
		///     There are the following 4 kinds printable area setting at product end.
		///     1. Appropriate Printable Area:
		///     It is defined at product end's Software Arch, Which should be the same at
		///     between webpage and gui/iMFL2.
		///     It define a array for stagger on each media size regards to gloss and non-gloss paper type.
		///     2. Minimized Printable Area:
		///     It referenced to "to Minimize Unprinted Margin on Borderless printing" which needs product
		///     end support.
		///     3. oversprayValue
		///     Value from mediadyn @model:oversprayValue. It will be used for direct send
		///     Borderless request if product cannot hit requirement of OversprayMargin.
		///     It should meet OversprayMargin requirement.
		///     4. Printable Area from LedmPath.PrintableArea.
		///     This is exact printable area which show to user as recommend printable
		///     area	to.MinimumMargins = oversprayValue;
		///     If product support "Minimize Unprinted Margin on Borderless printing" and
		///     related feature is calibrated. to.MinimumMargins = oversprayValue;
		/// </summary>
		/// <remarks>Use this API to Minimize Unprinted Margin.</remarks>
		public Margins MinimalizedMargin
		{
			// Read only. This is the margin set to use when minimizing unprinted margins on
			// borderless output.
			get
			{
				return _mediaTreeObj.MinimalizedMargin;
			}
		}

		/// <summary>
		/// Read only. Holds the tree's oversprayValue as margins.
		/// </summary>
		public Margins OversprayValue
		{
			get
			{
				return _mediaTreeObj.OversprayValue;
			}
		}

		public Margins PrintableAreaMargin
		{
			get
			{
				// Read only. This is the printable area shown to the user as the recommended
				// printable area.
				return _mediaTreeObj.PrintableAreaMargin;
			}
		}
	}
}
