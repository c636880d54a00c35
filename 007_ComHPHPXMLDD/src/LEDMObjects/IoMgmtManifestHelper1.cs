/*
 * Wraps an IO management manifest and forwards every call to its base class. The base does two
 * kinds of work: it turns raw XML bytes into IOMgmt objects, and it looks up manifest details for
 * a chain of prefixed resource types. The constructor gives the base the manifest, the namespace
 * constant and a fixed name. Each lookup method builds a new array of "io:" type names, listed
 * outermost first, and passes it on. Lookups for one stored item also pass a slash plus the
 * caller's id.
 */
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Finds the resources of the IO management interface in its manifest: each lookup walks the
    /// resource types from the manifest's root (an adapter, then its profiles, networks or
    /// statistics), and an id or SSID replaces the URI of the last resource.
    /// </summary>
    public class IoMgmtManifestHelper1 : LedmManifestHelper
    {
        /// <summary>
        /// The value is the namespace of the IOMgmt types in this document, with a trailing dot.
        /// </summary>
        private const string MANIFEST_NAMESPACE_USED = "Com.HP.HPXML.DD.LEDMObjects.IOMgmt.";

        public IoMgmtManifestHelper1(Manifest ioMgmtManifest)
            : base(ioMgmtManifest, MANIFEST_NAMESPACE_USED, "LEDMXMLObjects")
        {
        }

        public string[] GetInterfaceNamespaces()
        {
            return GetManifestInterfaceNamespaces();
        }

        public IoConfig GetIOConfig(byte[] data)
        {
            // The byte payload goes to the base's generic deserializer with IoConfig as the target
            // type. GetAdapters and GetActiveProfile differ only in that type argument.
            return DeserializeXmlIntoObject<IoConfig>(data);
        }

        public Adapters GetAdapters(byte[] data)
        {
            return DeserializeXmlIntoObject<Adapters>(data);
        }

        public Profile GetActiveProfile(byte[] data)
        {
            return DeserializeXmlIntoObject<Profile>(data);
        }

        public LedmManifestHelper.ManifestDetails GetIoMgmtCapManifestDetails()
        {
            // A one-element array names a single resource type with no parent type before it.
            string[] typeStrings = { "io:IoMgmtCap" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetIoConfigManifestDetails()
        {
            string[] typeStrings = { "io:IoConfig" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetAdaptorsManifestDetails()
        {
            string[] typeStrings = { "io:Adapters" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterManifestDetails()
        {
            string[] typeStrings = { "io:EthAdapter" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
        {
            // Two-element arrays list the adapter type first and the resource under it second, and
            // the order is kept when passed to the base. The Ethernet and Wi-Fi methods differ
            // only in which adapter type leads.
            string[] typeStrings = { "io:EthAdapter", "io:EthNetworkStats" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetEthProfilesManifestDetails()
        {
            string[] typeStrings = { "io:EthAdapter", "io:EthProfiles" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetEthActiveProfileManifestDetails()
        {
            string[] typeStrings = { "io:EthAdapter", "io:EthActiveProfile" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetEthProfileManifestDetails(string id)
        {
            string[] typeStrings = { "io:EthAdapter", "io:EthProfileStore", "io:EthProfile" };
            // The id is appended with a slash and is neither checked nor escaped. For example, id
            // "3" becomes "/3", and a null or empty id becomes just "/", because C# concatenation
            // treats null as an empty string.
            return GetManifestDetails(typeStrings, "/" + id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiAdapterManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWifiAdaptorNetworkStatsManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiNetworkStats" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWifiProfilesManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiProfiles" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWifiActiveProfileManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiActiveProfile" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWifiProfileManifestDetails(string id)
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiProfileStore", "io:WifiProfile" };
            return GetManifestDetails(typeStrings, "/" + id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiNetworksManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiNetworks" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWifiNetworksSsidManifestDetails(string id)
        {
            // This chain goes adapter, then store, then SSID type. The caller's value goes in as
            // "/" + id, the same way as the profile ids.
            string[] typeStrings = { "io:WifiAdapter", "io:WifiNetworksStore", "io:WifiNetworksSSID" };
            return GetManifestDetails(typeStrings, "/" + id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiVsaCodesManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WifiVsaCodes" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WpsPinSession" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails(string id)
        {
            // This overload keeps the parameterless version's path and adds the session-id type as
            // a third element, plus the "/" + id suffix.
            string[] typeStrings = { "io:WifiAdapter", "io:WpsPinSession", "io:WpsPinSessionId" };
            return GetManifestDetails(typeStrings, "/" + id);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails()
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WpsPushButtonSession" };
            return GetManifestDetails(typeStrings);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails(string id)
        {
            string[] typeStrings = { "io:WifiAdapter", "io:WpsPushButtonSession", "io:WpsPushButtonSessionId" };
            // This mirrors the PIN session overload: adapter, then push-button session, then
            // session id, with the id appended after a slash.
            return GetManifestDetails(typeStrings, "/" + id);
        }
    }
}
