/*
 * Reads the I/O management manifest, which lists where the device's network-related resources are
 * found. The empty constructor registers the V1 manifest namespace. The data constructor
 * deserializes the manifest bytes, after checking that the discovery tree lists this interface and
 * choosing an interface version. For V1 the manifest goes into IoMgmtManifestHelper1. Every public
 * method is a one-line call to that helper, either returning manifest details for a named resource
 * or parsing raw bytes into Adapters, Profile or IoConfig objects. ExtractXmlData always throws,
 * since the manifest is read-only.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmIoMgmt : LowEndDataModel
    {
        #region Private Data

        /// <summary>
        /// The single manifest namespace registered by the empty constructor.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24";

        /// <summary>
        /// Unlike the tree-based classes, the version is chosen from interface types, through
        /// DetermineBestInterfaceVersion.
        /// </summary>
        private static readonly Type[] SupportedInterfaceTypes =
        {
            typeof (Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest)
        };

        /// <summary>
        /// Assigned only on the V1 branch; every public method dereferences it, so those methods
        /// are usable only after a successful V1 construction.
        /// </summary>
        private IoMgmtManifestHelper1 _ioMgmtManifest;

        #endregion

        #region Constructors

        /// <summary>
        /// This constructor enables an empty instance of this object to be created.
        /// The resulting object can be used for requesting version control and supported schema information.
        /// </summary>
        public hpLedmIoMgmt()
        {
            Supported = true;
            RegisterVersions = new[] {V1};
        }

        /// <summary>
        /// The checks run in this order: a null discoveryTree throws, an unlisted interface returns
        /// with Supported false, and only then is interfaceData checked.
        /// </summary>
        public hpLedmIoMgmt(byte[] interfaceData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // Uses DoesInterfaceExist, not DoesTreeExist, because the manifest is listed as an
            // interface in the discovery tree.
            if (!discoveryTree.DoesInterfaceExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Only null is rejected here; an empty array gets past this check, unlike the treeData
            // checks in the tree-based classes.
            if (interfaceData == null)
            {
                throw new InvalidOperationException("interfaceData parameter cannot be null");
            }

            DetermineBestInterfaceVersion(SupportedInterfaceTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(interfaceData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    // Only V1 has a case; any other version leaves _ioMgmtManifest null after the
                    // XML has been deserialized.
                    case LEDMVersion.V1:
                        _ioMgmtManifest =
                            new IoMgmtManifestHelper1(
                                (Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of Manifest not supported");
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// The manifest is only read, so serializing it for a set operation is always refused.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.NotSupportedException("set operation not supported with Manifest");
        }

        #region Manifest Interface Helper Methods

        /// <summary>
        /// Forwards to the helper, which returns the interface namespaces as a string array.
        /// </summary>
        public string[] GetInterfaceNamespaces()
        {
            return _ioMgmtManifest.GetInterfaceNamespaces();
        }

        public LedmManifestHelper.ManifestDetails GetIoMgmtCapManifestDetails()
        {
            return _ioMgmtManifest.GetIoMgmtCapManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetIoConfigManifestDetails()
        {
            return _ioMgmtManifest.GetIoConfigManifestDetails();
        }

        /// <summary>
        /// Forwards to the helper's GetAdaptorsManifestDetails.
        /// </summary>
        public LedmManifestHelper.ManifestDetails GetAdaptersManifestDetails()
        {
            return _ioMgmtManifest.GetAdaptorsManifestDetails();
        }

        #region EthernetAdapter Helper Methods
        public LedmManifestHelper.ManifestDetails GetEthProfilesManifestDetails()
        {
            return _ioMgmtManifest.GetEthProfilesManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetEthActiveProfileManifestDetails()
        {
            return _ioMgmtManifest.GetEthActiveProfileManifestDetails();
        }
        /// <summary>
        /// The id argument is passed unchanged to the helper, which uses it to pick one profile's
        /// manifest details. The other id overloads work the same way.
        /// </summary>
        public LedmManifestHelper.ManifestDetails GetEthProfileManifestDetails(string id)
        {
            return _ioMgmtManifest.GetEthProfileManifestDetails(id);
        }

        #endregion

        #region WiFi Helper Methods
        public LedmManifestHelper.ManifestDetails GetWifiAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdapterManifestDetails();
        }
        /// <summary>
        /// Forwards to the helper's GetWifiAdaptorNetworkStatsManifestDetails.
        /// </summary>
        public LedmManifestHelper.ManifestDetails
            GetWifiAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdaptorNetworkStatsManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetWifiProfilesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiProfilesManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiActiveProfileManifestDetails()
        {
            return _ioMgmtManifest.GetWifiActiveProfileManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetWifiProfileManifestDetails(string id)
        {
            return _ioMgmtManifest.GetWifiProfileManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiNetworksManifestDetails()
        {
            return _ioMgmtManifest.GetWifiNetworksManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetWifiNetworksSsidManifestDetails(string id)
        {
            return _ioMgmtManifest.GetWifiNetworksSsidManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiVsaCodesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiVsaCodesManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails(string id)
        {
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails();
        }
        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails(string id)
        {
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails(id);
        }
        #endregion

        #region Ethernet Helper Methods

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterNetworkStatsManifestDetails();
        }
        #endregion

        #endregion

        #region For parsing discovered objects

        /// <summary>
        /// The parsing methods take raw bytes, presumably fetched from locations given by the
        /// manifest details, and pass them to the helper to turn into typed objects.
        /// </summary>
        public Adapters GetAdapters(byte[] stream)
        {
            return _ioMgmtManifest.GetAdapters(stream);
        }

        public Profile GetActiveProfile(byte[] stream)
        {
            return _ioMgmtManifest.GetActiveProfile(stream);
        }

        public IoConfig GetIOConfig(byte[] stream)
        {
            return _ioMgmtManifest.GetIOConfig(stream);
        }

        #endregion

        #endregion Public Methods
    }
}
