/*
 * Plain auto-properties with no checks, so each value stays exactly as the caller set it until the
 * profile is built.
 */
using Com.HP.HPXML.DD.DDWifi;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// The access point credentials LedmIoMgmtInterface.SetWifiNetworkAssociation turns into a
    /// Wi-Fi profile.
    /// </summary>
    public class LedmWiFiNetworkArchitecture
    {
        public string AccessPointSSID { get; set; }

        public string AccessPointBSSID { get; set; }

        public string AccessPointPassPhrase { get; set; }

        /// <summary>
        /// Kept apart from AccessPointPassPhrase; nothing here keeps the two in step.
        /// </summary>
        public byte[] AccessPointPassPhraseBytes { get; set; }

        public int AccessPointSignalStrength { get; set; }

        /// <summary>
        /// Independent of AccessPointWEPKeyIndex; setting one does not change the other.
        /// </summary>
        public int AccessPointWEPKeyArrayIndex { get; set; }

        public AuthenticationMode AccessPointAuthenticationMode { get; set; }

        public CommunicationMode AccessPointCommunicationMode { get; set; }

        /// <summary>
        /// Nullable so it can hold no value at all, while the non-nullable enum properties default
        /// to zero.
        /// </summary>
        public EncryptionType? AccessPointEncryptionType { get; set; }

        public RsnAuthorization AccessPointRsnAuthorization { get; set; }

        public RsnEncryption? AccessPointRsnEncryption { get; set; }

        public WEPBitDepth AccessPointWEPBitDepth { get; set; }

        public WEPKeyIndex AccessPointWEPKeyIndex { get; set; }
    }
}
