/*
 * Wraps fax configuration state read from a device, held as a FaxConfigDyn tree, and exposes its
 * settings as properties. Each tree-based constructor first requires a discovery tree. If that
 * tree lacks this data model, the constructor marks the model unsupported and stops; otherwise the
 * inherited DetermineBestTreeVersion picks TreeTypeVersion from SupportedTreeTypes. The tree
 * object is then created empty or deserialized from text or bytes, and a switch on the version
 * wraps it in a FaxConfigDynHelper1. All properties forward to that helper, while ExtractXmlData
 * serializes the tree object back to XML.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.DDCommon.LEDMObjects.DDCommon;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Low End Data Model hpLedmFaxConfigDyn
	/// </summary>
	public class hpLedmFaxConfigDyn : LowEndDataModel
	{
		#region private implementation details
        // registered name spaces
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03";
        /// <summary>
        /// Candidate tree classes passed to DetermineBestTreeVersion; the list holds FaxConfigDyn
        /// alone.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
            { typeof(FaxConfigDyn) };
        /// <summary>
        /// Helper that every property forwards to. It stays null when the model is unsupported or
        /// the chosen version has no case in the switch, and reading any property then throws
        /// NullReferenceException.
        /// </summary>
        private FaxConfigDynHelper1 _faxConfigObj = null;
		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public hpLedmFaxConfigDyn()
		{
			// Starts as supported; the tree-based constructors clear this flag when the discovery
			// tree lacks this model.
			Supported = true;
            // Registers V1 as the only namespace version; through this(), it runs before the body
            // of every other constructor.
            RegisterVersions = new string[] {V1};
		}

        /// <summary>
        /// Construct a hpLedmFaxConfigDyn data model from an device discovery tree.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// If discoveryTree is null
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// If data model version is not supported
        /// </exception>
        /// <param name="discoveryTree">
        /// The discovery tree of the Ledm device
        /// </param>
        public hpLedmFaxConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // A null discovery tree is rejected before any other check, so even an unsupported
            // model needs a tree.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // When the device lists no tree for this type, the constructor returns quietly,
            // leaving Supported false and no helper, instead of throwing.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }
					
            // Sets the inherited TreeTypeVersion; a null result is treated below as an unsupported
            // version.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null)
            {
                // No data is parsed here: this constructor builds a new, empty instance of the
                // selected tree type, and the helper wraps that instance.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // Only V1 has a case, so any other version leaves _faxConfigObj null without an
                // exception.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxConfigObj = new FaxConfigDynHelper1((FaxConfigDyn)XmlTreeObject);
                        break;
                }

            }
            else
            {
                // Reached when version selection found nothing; unlike the missing-tree case
                // above, this throws.
                throw new NotSupportedException("version of FaxConfigDyn tree not supported");
            }

            return;
        }


        /// <summary>
        /// Construct a hpLedmFaxConfigDyn data model from an XML text stream.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// If discoveryTree is null
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// If body is null or empty
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// If data model version is not supported
        /// </exception>
        /// <param name="body">
        /// The XML formatted text from a device
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree of the Ledm device
        /// </param>
        public hpLedmFaxConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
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

            // Body is checked after the tree-existence test, so an unsupported model accepts a
            // null or empty body without error; an empty string is rejected here, but a
            // whitespace-only body is not.
            if (body == null || body.Equals(string.Empty))
            {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Also requires TreeType, because it is the target type passed to deserialization.
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Encodes the text as UTF-8 bytes, so the same byte-based DeserializeXmlIntoObject
                // path as the byte-array constructor is used.
                Byte[] b = System.Text.UTF8Encoding.UTF8.GetBytes(body.ToCharArray());
                // The helper below is built from XmlTreeObject, so this call must leave the parsed
                // tree there.
                DeserializeXmlIntoObject(b, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxConfigObj = new FaxConfigDynHelper1((FaxConfigDyn)this.XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of FaxConfigDyn tree not supported");
            }

            return;
        }

        /// <summary>
        /// Construct a hpLedmFaxConfigDyn data model from byte stream.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// If discoveryTree is null
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// If treeData is null or zero length
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// If data model version is not supported
        /// </exception>
        /// <param name="treeData">
        /// The output byte stream from a device
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree of the Ledm device
        /// </param>
        public hpLedmFaxConfigDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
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

            // Same order as the text constructor: the data check comes after the tree-existence
            // test, so an unsupported model ignores treeData; a zero-length array counts as empty.
            if (treeData == null || treeData.Length == 0)
            {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Bytes go straight to deserialization, with no encoding step as in the text
                // constructor.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxConfigObj = new FaxConfigDynHelper1((FaxConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of FaxConfigDyn tree not supported");
            }

            return;
        }

        /// <summary>
        /// Returns xml data based upon properties of datamodel.
        /// </summary>
        /// <returns>XML string representing object </returns>
        public override string ExtractXmlData()
        {
            // Output comes from XmlTreeObject, not from the helper's properties.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Every property below reads _faxConfigObj without a null check, so each works only after
        /// a constructor found the tree and reached the V1 case.
        /// </summary>
        public string SystemTelecomVersion
        {
            get { return _faxConfigObj.SystemTelecomVersion; }
        }
        public AnalogFaxSupportedCountries AnalogFaxCountry
        {
            get { return _faxConfigObj.AnalogFaxCountry; }
        }
        public string CompanyName
        {
            get { return _faxConfigObj.CompanyName; }
        }
        /// <summary>
        /// One of four settable properties, with ReceiveForward, ReceiveForwardEnabled and
        /// FaxForwardingNumber; each setter passes its value to the helper unchanged, and all other
        /// members are read-only.
        /// </summary>
        public string PhoneNumber
        {
            get { return _faxConfigObj.PhoneNumber; }
            set { _faxConfigObj.PhoneNumber = value; }
        }
        /// <summary>
        /// Supported and value properties come in pairs, both answered by the helper; this class
        /// does not check that a value is supported before returning it.
        /// </summary>
        public bool SystemSpeedSupported
        {
            get { return _faxConfigObj.SystemSpeedSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.SystemSpeed SystemSpeed
        {
            get { return _faxConfigObj.SystemSpeed; }
        }
        public bool FaxModemVolumeSupported
        {
            get { return _faxConfigObj.FaxModemVolumeSupported; }
        }
        public AudioVolume FaxModemVolume
        {
            get { return _faxConfigObj.FaxModemVolume; }
        }
        public bool FaxRingerVolumeSupported
        {
            get { return _faxConfigObj.FaxRingerVolumeSupported; }
        }
        public AudioVolume FaxRingerVolume
        {
            get { return _faxConfigObj.FaxRingerVolume; }
        }
        public bool SystemAutoPrintConfirmationSupported
        {
            get { return _faxConfigObj.SystemAutoPrintConfirmationSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.SystemAutoPrintConfirmation SystemAutoPrintConfirmation
        {
            get { return _faxConfigObj.SystemAutoPrintConfirmation; }
        }
        /// <summary>
        /// SystemAutoPrintError has no matching Supported property here, unlike its neighbours, so
        /// callers get the helper's value directly.
        /// </summary>
        public Com.HP.HPXML.DD.DDFax.SystemAutoPrintError SystemAutoPrintError
        {
            get { return _faxConfigObj.SystemAutoPrintError; }
        }
        public bool SystemAutoPrintT30TraceSupported
        {
            get { return _faxConfigObj.SystemAutoPrintT30TraceSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.SystemAutoPrintT30Trace SystemAutoPrintT30Trace
        {
            get { return _faxConfigObj.SystemAutoPrintT30Trace; }
        }
        public bool ReceiveAllowReprintEnabled
        {
            get { return _faxConfigObj.ReceiveAllowReprintEnabled; }
        }
        public bool ReceiveBlockJunkFaxesEnabled
        {
            get { return _faxConfigObj.ReceiveBlockJunkFaxesEnabled; }
        }
        public bool ReceiveDetectDialToneEnabled
        {
            get { return _faxConfigObj.ReceiveDetectDialToneEnabled; }
        }
        public bool ReceiveFitToPageEnabled
        {
            get { return _faxConfigObj.ReceiveFitToPageEnabled; }
        }
        public Com.HP.HPXML.DD.DDFax.ReceiveForward ReceiveForward
        {
            get { return _faxConfigObj.ReceiveForward; }
            // Setter forwards the whole ReceiveForward value; FaxForwardingNumber and
            // ReceiveForwardEnabled are set separately through their own properties.
            set { _faxConfigObj.ReceiveForward = value; }
        }
        public bool ReceiveForwardEnabled
        {
            get { return _faxConfigObj.ReceiveForwardEnabled; }
            set { _faxConfigObj.ReceiveForwardEnabled = value; }
        }
        public bool ReceivePrintDuplexEnabled
        {
            get { return _faxConfigObj.ReceivePrintDuplexEnabled; }
        }
        public bool ReceivePrivateReceiveEnabled
        {
            get { return _faxConfigObj.ReceivePrivateReceiveEnabled; }
        }
        public bool ReceiveStampReceivedFaxEnabled
        {
            get { return _faxConfigObj.ReceiveStampReceivedFaxEnabled; }
        }
        public bool ReceiveUploadToPCEnabled
        {
            get { return _faxConfigObj.ReceiveUploadToPCEnabled; }
        }
        public bool SendBillingCodesEnabledEnabled
        {
            get { return _faxConfigObj.SendBillingCodesEnabledEnabled; }
        }
        public bool SendConfirmNumberEnabled
        {
            get { return _faxConfigObj.SendConfirmNumberEnabled; }
        }
        public bool SendNumberPrefixUsedEnabled
        {
            get { return _faxConfigObj.SendNumberPrefixUsedEnabled; }
        }
        public bool SendPrintToFaxEnabled
        {
            get { return _faxConfigObj.SendPrintToFaxEnabled; }
        }
        public bool SendRedialIfBusyEnabled
        {
            get { return _faxConfigObj.SendRedialIfBusyEnabled; }
        }
        public bool SendRedialIfCommErrorEnabled
        {
            get { return _faxConfigObj.SendRedialIfCommErrorEnabled; }
        }
        public bool SendRedialIfNoAnswerEnabled
        {
            get { return _faxConfigObj.SendRedialIfNoAnswerEnabled; }
        }
        public bool SystemAutoPrintActivityLogEnabled
        {
            get { return _faxConfigObj.SystemAutoPrintActivityLogEnabled; }
        }
        public bool SystemDedicatedFaxLineUsedEnabled
        {
            get { return _faxConfigObj.SystemDedicatedFaxLineUsedEnabled; }
        }
        public bool SystemErrorCorrectionModeEnabled
        {
            get { return _faxConfigObj.SystemErrorCorrectionModeEnabled; }
        }
        public bool SystemExtensionPhoneEnabled
        {
            get { return _faxConfigObj.SystemExtensionPhoneEnabled; }
        }
        public bool SystemIncludeFirstPageEnabled
        {
            get { return _faxConfigObj.SystemIncludeFirstPageEnabled; }
        }
        public bool SystemSetupCompleteEnabled
        {
            get { return _faxConfigObj.SystemSetupCompleteEnabled; }
        }
        public string FaxNumberPrefix
        {
            get { return _faxConfigObj.FaxNumberPrefix; }
        }
        public bool SendLighterDarkerSupported
        {
            get { return _faxConfigObj.SendLighterDarkerSupported; }
        }
        /// <summary>
        /// Returned as an int straight from the helper, with no range check in this class.
        /// </summary>
        public int SendLighterDarker
        {
            get { return _faxConfigObj.SendLighterDarker; }
        }
        public bool FaxSendResolutionSupported
        {
            get { return _faxConfigObj.FaxSendResolutionSupported; }
        }
        public FaxResolution FaxSendResolution
        {
            get { return _faxConfigObj.FaxSendResolution; }
        }
        public bool SendGlassSizeSupported
        {
            get { return _faxConfigObj.SendGlassSizeSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.SendGlassSize SendGlassSize
        {
            get { return _faxConfigObj.SendGlassSize; }
        }
        public bool DialingModeSupported
        {
            get { return _faxConfigObj.DialingModeSupported; }
        }
        public DialingMode DialingMode
        {
            get { return _faxConfigObj.DialingMode; }
        }
        public bool ReceiveAnswerModeSupported
        {
            get { return _faxConfigObj.ReceiveAnswerModeSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.ReceiveAnswerMode ReceiveAnswerMode
        {
            get { return _faxConfigObj.ReceiveAnswerMode; }
        }
        public bool ReceiveFaxTelRingTimeSupported
        {
            get { return _faxConfigObj.ReceiveFaxTelRingTimeSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.ReceiveFaxTelRingTime ReceiveFaxTelRingTime
        {
            get { return _faxConfigObj.ReceiveFaxTelRingTime; }
        }
        /// <summary>
        /// The ring count is exposed as a string, passed through exactly as the helper returns it.
        /// </summary>
        public string FaxRingsToAnswer
        {
            get { return _faxConfigObj.FaxRingsToAnswer; }
        }
        public bool ReceiveDistinctiveRingSupported
        {
            get { return _faxConfigObj.ReceiveDistinctiveRingSupported; }
        }
        public Com.HP.HPXML.DD.DDFax.ReceiveDistinctiveRing ReceiveDistinctiveRing
        {
            get { return _faxConfigObj.ReceiveDistinctiveRing; }
        }
        public string FaxForwardingNumber
        {
            get { return _faxConfigObj.FaxForwardingNumber; }
            // Setter passes the number as given; this class does no format check.
            set { _faxConfigObj.FaxForwardingNumber = value; }
        }
        public bool FaxOutputPlexSupported
        {
            get { return _faxConfigObj.FaxOutputPlexSupported; }
        }
        public Plex FaxOutputPlex
        {
            get { return _faxConfigObj.FaxOutputPlex; }
        }
    }
}
