/*
 * Builds the application-side device profile from an LEDM IOMgmt Profile by copying its settings
 * across field by field. Nested objects (network profile, IPv4 and IPv6 settings, adapter profile,
 * Wi-Fi or Ethernet profile, key info, radio features) are created only when the matching source
 * part is non-null. Optional value fields are copied only when their Specified flag is set;
 * otherwise they keep their defaults. Enum values are mapped between the LEDM enums and the
 * application enums by member name through ToString and Enum.Parse. The adapter item and the key
 * item each hold one of several types, and as-casts pick the branch to follow.
 */
using System;
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class LedmProfile : Profile
    {
        /// <summary>
        /// The source is read without a null check, so it must be non-null. An Enum.Parse failure
        /// propagates out of the constructor, leaving no usable object.
        /// </summary>
        public LedmProfile(Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Profile ledmProfile)
        {
            // A false Specified flag means no value was supplied, so IsSelected keeps its default
            // instead of taking the source's default value.
            if (ledmProfile.IsSelectedSpecified)
            {
                this.IsSelected = ledmProfile.IsSelected;
            }

            // This scratch variable is declared once and reused by each iteration of the IPv4
            // auto-assignment loop below.
            ConfigMethod enumvar;

            // When the source has no network profile, NetworkProfile is not assigned here, and the
            // IPv4 and IPv6 blocks are skipped entirely.
            if (ledmProfile.NetworkProfile != null)
            {
                this.NetworkProfile = new NetworkProfile();

                // IPv4
                if (ledmProfile.NetworkProfile.IPv4Network != null)
                {
                    this.NetworkProfile.IPv4Network = new IPv4Network();

                    // Reference-typed fields such as addresses are assigned without checks, so a
                    // null in the source stays null. Value-typed fields instead sit behind
                    // Specified checks.
                    this.NetworkProfile.IPv4Network.DefaultGateway =
                        ledmProfile.NetworkProfile.IPv4Network.DefaultGateway;

                    this.NetworkProfile.IPv4Network.DNSServerIPAddress = 
                        ledmProfile.NetworkProfile.IPv4Network.DNSServerIPAddress;

                    this.NetworkProfile.IPv4Network.IPAddress = 
                        ledmProfile.NetworkProfile.IPv4Network.IPAddress;

                    if (ledmProfile.NetworkProfile.IPv4Network.IPv4Specified)
                    {
                        // The conversion goes through the member name, not the numeric value.
                        // Enum.Parse throws ArgumentException if the source name has no member of
                        // the same name in the target enum.
                        this.NetworkProfile.IPv4Network.IPv4 =
                            (EnableDisable)Enum.Parse(typeof(EnableDisable), ledmProfile.NetworkProfile.IPv4Network.IPv4.ToString());
                    }

                    // The list is created only when the source array has at least one method. A
                    // null or empty source array leaves the target list unassigned rather than
                    // empty.
                    if (ledmProfile.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority != null)
                    {
                        if (ledmProfile.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority.ConfigMethod != null
                            && ledmProfile.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority.ConfigMethod.Length > 0)
                        {
                            this.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority =
                                new List<ConfigMethod>();

                            // Methods are appended in source order, so the list keeps the sequence
                            // the device reported.
                            foreach (Com.HP.HPXML.DD.ConfigMethod method
                                in ledmProfile.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority.ConfigMethod)
                            {
                                enumvar = (ConfigMethod)Enum.Parse(typeof(ConfigMethod), method.ToString());
                                this.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority.Add(enumvar);
                            }
                        }
                    }

                    this.NetworkProfile.IPv4Network.SecondaryDNSServerIPAddress = 
                        ledmProfile.NetworkProfile.IPv4Network.SecondaryDNSServerIPAddress;

                    this.NetworkProfile.IPv4Network.SecondaryWINSServerName = 
                        ledmProfile.NetworkProfile.IPv4Network.SecondaryWINSServerName;

                    this.NetworkProfile.IPv4Network.SubnetMask = 
                        ledmProfile.NetworkProfile.IPv4Network.SubnetMask;

                    this.NetworkProfile.IPv4Network.WINSServerName = 
                        ledmProfile.NetworkProfile.IPv4Network.WINSServerName;
                    }

                // IPv6
                if (ledmProfile.NetworkProfile.IPv6Network != null)
                {
                    // IPv6 is handled independently of IPv4, so either one, both or neither may
                    // end up set.
                    this.NetworkProfile.IPv6Network = new IPv6Network();

                    this.NetworkProfile.IPv6Network.DNSServerIPAddress =
                        ledmProfile.NetworkProfile.IPv6Network.DNSServerIPAddress;
                    this.NetworkProfile.IPv6Network.IPAddress =
                        ledmProfile.NetworkProfile.IPv6Network.IPAddress;

                    // The prefix length is a value field, so it is copied only when flagged.
                    // Otherwise it keeps its default.
                    if (ledmProfile.NetworkProfile.IPv6Network.IPAddressPrefixLengthSpecified)
                    {
                        this.NetworkProfile.IPv6Network.IPAddressPrefixLength =
                            ledmProfile.NetworkProfile.IPv6Network.IPAddressPrefixLength;
                    }

                    if (ledmProfile.NetworkProfile.IPv6Network.IPv6Specified)
                    {
                        this.NetworkProfile.IPv6Network.IPv6 =
                            (EnableDisable)Enum.Parse(typeof(EnableDisable),
                                ledmProfile.NetworkProfile.IPv6Network.IPv6.ToString());
                    }

                    this.NetworkProfile.IPv6Network.PreferredIPAddress =
                        ledmProfile.NetworkProfile.IPv6Network.PreferredIPAddress;
                    this.NetworkProfile.IPv6Network.SecondaryDNSServerIPAddress =
                        ledmProfile.NetworkProfile.IPv6Network.SecondaryDNSServerIPAddress;
                }
            }

            if (ledmProfile.AdapterProfile != null)
            {
                // AdapterProfile is created even when Item is null. In that case it is left with
                // neither a Wi-Fi nor an Ethernet sub-profile.
                this.AdapterProfile = new AdapterProfile();

                if (ledmProfile.AdapterProfile.Item != null)
                {
                    // Item holds one of several adapter types. The as-cast yields null for
                    // anything but a WifiProfile, which sends control to the Ethernet branch
                    // further down.
                    var wifiProfile = ledmProfile.AdapterProfile.Item as Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WifiProfile;

                    if (wifiProfile != null)
                    {
                        this.AdapterProfile.WifiProfile = new WifiProfile();

                        // Both aggregation booleans are copied directly, without enum mapping, but
                        // only when specified.
                        if (wifiProfile.AmpduAggregationSpecified)
                        {
                            this.AdapterProfile.WifiProfile.AmpduAggregation = wifiProfile.AmpduAggregation;
                        }

                        if (wifiProfile.AmsduAggregationSpecified)
                        {
                            this.AdapterProfile.WifiProfile.AmsduAggregation = wifiProfile.AmsduAggregation;
                        }

                        if (wifiProfile.AuthenticationModeSpecified)
                        {
                            this.AdapterProfile.WifiProfile.AuthenticationMode =
                                (AuthenticationMode)Enum.Parse(typeof(AuthenticationMode), 
                                    wifiProfile.AuthenticationMode.ToString());
                        }

                        // BSSID and Channel are copied whether or not the source set them.
                        this.AdapterProfile.WifiProfile.BSSID =
                            wifiProfile.BSSID;
                        this.AdapterProfile.WifiProfile.Channel =
                            wifiProfile.Channel;

                        if (wifiProfile.ChannelWidthSpecified)
                        {
                            this.AdapterProfile.WifiProfile.ChannelWidth =
                                (ChannelWidth)Enum.Parse(typeof(ChannelWidth),
                                    wifiProfile.ChannelWidth.ToString());
                        }

                        if (wifiProfile.CommunicationModeSpecified)
                        {
                            this.AdapterProfile.WifiProfile.CommunicationMode =
                                (CommunicationMode)Enum.Parse(typeof(CommunicationMode),
                                    wifiProfile.CommunicationMode.ToString());
                        }

                        if (wifiProfile.EncryptionTypeSpecified)
                        {
                            this.AdapterProfile.WifiProfile.EncryptionType =
                                (EncryptionType)Enum.Parse(typeof(EncryptionType),
                                    wifiProfile.EncryptionType.ToString());
                        }

                        this.AdapterProfile.WifiProfile.FragmentationThreshold =
                            wifiProfile.FragmentationThreshold;

                        if (wifiProfile.GreenfieldSpecified)
                        {
                            this.AdapterProfile.WifiProfile.Greenfield = wifiProfile.Greenfield;
                        }

                        if (wifiProfile.GuardIntervalSpecified)
                        {
                            this.AdapterProfile.WifiProfile.GuardInterval =
                                (GuardInterval)Enum.Parse(typeof(GuardInterval),
                                    wifiProfile.GuardInterval.ToString());
                        }

                        this.AdapterProfile.WifiProfile.IbssAtimWindow =
                            wifiProfile.IbssAtimWindow;
                        this.AdapterProfile.WifiProfile.IbssBeaconPeriod =
                            wifiProfile.IbssBeaconPeriod;
                        this.AdapterProfile.WifiProfile.IbssChannel =
                            wifiProfile.IbssChannel;

                        // KeyInfo is created whenever the source has one, even if its Item turns
                        // out to be neither WEP keys nor WPA passphrase info. In that case both
                        // stay unset.
                        if (wifiProfile.KeyInfo != null)
                        {
                            this.AdapterProfile.WifiProfile.KeyInfo = new KeyInfo();

                            if (wifiProfile.KeyInfo.Item != null)
                            {
                                #region Wep
                                // WEP is tested first. The WPA cast runs only when the item is not
                                // WepKeys, so at most one of the two is filled.
                                var wep = wifiProfile.KeyInfo.Item as Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WepKeys;

                                if (wep != null)
                                {
                                    this.AdapterProfile.WifiProfile.KeyInfo.WepKeys = new WepKeys();

                                    if (wep.WEPBitDepthSpecified)
                                    {
                                        this.AdapterProfile.WifiProfile.KeyInfo.WepKeys.WEPBitDepth =
                                            (WEPBitDepth)Enum.Parse(typeof(WEPBitDepth), wep.WEPBitDepth.ToString());
                                    }

                                    // The key list is created whenever the source array exists, so
                                    // an empty source array gives an empty list.
                                    if (wep.WepKey != null)
                                    {
                                        this.AdapterProfile.WifiProfile.KeyInfo.WepKeys.WepKeyList =
                                            new List<WepKey>();

                                        foreach (
                                            Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WepKey wepKey
                                            in wep.WepKey)
                                        {
                                            // Each source key becomes a new WepKey. It carries the
                                            // array index and takes its key bytes from WepKey1.
                                            var wepKeyInfo = new WepKey();
                                            wepKeyInfo.WepArrayIndex = wepKey.WepArrayIndex;
                                            wepKeyInfo.WepKeyBytes = wepKey.WepKey1;

                                            this.AdapterProfile.WifiProfile.KeyInfo.WepKeys.WepKeyList.Add(wepKeyInfo);
                                        }
                                    }

                                    // Unlike most enum fields here, WEPKeyIndex is converted with
                                    // no Specified check. The source's value is therefore carried
                                    // over whenever WepKeys is present.
                                    this.AdapterProfile.WifiProfile.KeyInfo.WepKeys.WEPKeyIndex =
                                        (WEPKeyIndex)Enum.Parse(typeof(WEPKeyIndex),
                                            wep.WEPKeyIndex.ToString());
                                }
                                #endregion

                                #region Wpa
                                else
                                {
                                    var wpa = wifiProfile.KeyInfo.Item as Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WpaPassPhraseInfo;

                                    if (wpa != null)
                                    {
                                        // Only RSN authorization and encryption are taken from the
                                        // passphrase info, and each only when flagged.
                                        this.AdapterProfile.WifiProfile.KeyInfo.WpaPassPhraseInfo = new WpaPassPhraseInfo();

                                        if (wpa.RsnAuthorizationSpecified)
                                        {
                                            this.AdapterProfile.WifiProfile.KeyInfo.WpaPassPhraseInfo.RsnAuthorization =
                                                (RsnAuthorization)Enum.Parse(typeof(RsnAuthorization),
                                                    wpa.RsnAuthorization.ToString());
                                        }

                                        if (wpa.RsnEncryptionSpecified)
                                        {
                                            this.AdapterProfile.WifiProfile.KeyInfo.WpaPassPhraseInfo.RsnEncryption =
                                                (RsnEncryption)Enum.Parse(typeof(RsnEncryption), 
                                                    wpa.RsnEncryption.ToString());
                                        }
                                    }
                                }
                            }
                        }

                        if (wifiProfile.LocaleSpecified)
                        {
                            // The locale is mapped by member name like the other enums, so both
                            // enums must share member names.
                            this.AdapterProfile.WifiProfile.Locale =
                                (Locale)Enum.Parse(typeof(Locale),
                                    wifiProfile.Locale.ToString());
                        }

                        this.AdapterProfile.WifiProfile.MaxTransmitRate =
                            wifiProfile.MaxTransmitRate;

                        if (wifiProfile.PowerSaveSpecified)
                        {
                            // PowerSave is the only conversion in this constructor that passes
                            // ignoreCase true. Source and target member names here need to match
                            // only apart from letter case.
                            this.AdapterProfile.WifiProfile.PowerSave =
                                (OnOff)Enum.Parse(typeof(OnOff),
                                    wifiProfile.PowerSave.ToString(), true);
                        }

                        // RadioEnabledFeatures is created when the source has one. Its ESS and
                        // IBSS protocol lists are each created only when the matching source array
                        // is non-null.
                        if (wifiProfile.RadioEnabledFeatures != null)
                        {
                            this.AdapterProfile.WifiProfile.RadioEnabledFeatures =
                                new RadioEnabledFeatures();

                            if (wifiProfile.RadioEnabledFeatures.EssProtocol != null)
                            {
                                this.AdapterProfile.WifiProfile.RadioEnabledFeatures.EssProtocol =
                                    new List<IEEE80211Variants>();

                                // Each IEEE 802.11 variant is mapped by name in source order. An
                                // empty source array yields an empty list, unlike the IPv4
                                // priority list, which is skipped when empty.
                                foreach (
                                    Com.HP.HPXML.DD.DDWifi.IEEE80211Variants essProtocol
                                    in wifiProfile.RadioEnabledFeatures.EssProtocol)
                                {
                                    var enumEssProtocol = (IEEE80211Variants)Enum.Parse(
                                        typeof(IEEE80211Variants),
                                        essProtocol.ToString());

                                    this.AdapterProfile.WifiProfile.RadioEnabledFeatures.EssProtocol.Add(enumEssProtocol);
                                }
                            }

                            if (wifiProfile.RadioEnabledFeatures.IbssAlwaysUpSpecified)
                            {
                                // IbssAlwaysUp reuses the same EnableDisable mapping as the IPv4
                                // and IPv6 switches.
                                this.AdapterProfile.WifiProfile.RadioEnabledFeatures.IbssAlwaysUp =
                                (EnableDisable)Enum.Parse(typeof(EnableDisable),
                                    wifiProfile.RadioEnabledFeatures.IbssAlwaysUp.ToString());
                            }

                            if (wifiProfile.RadioEnabledFeatures.IbssProtocol != null)
                            {
                                this.AdapterProfile.WifiProfile.RadioEnabledFeatures.IbssProtocol =
                                    new List<IEEE80211Variants>();

                                foreach (
                                    Com.HP.HPXML.DD.DDWifi.IEEE80211Variants ibssProtocol
                                    in wifiProfile.RadioEnabledFeatures.IbssProtocol)
                                {
                                    var enumIbssProtocol = (IEEE80211Variants)Enum.Parse(
                                        typeof(IEEE80211Variants),
                                        ibssProtocol.ToString());

                                    this.AdapterProfile.WifiProfile.RadioEnabledFeatures.IbssProtocol.Add(enumIbssProtocol);
                                }
                            }
                        }

                        // RTSThreshold and SSID are copied unconditionally, like BSSID and
                        // Channel.
                        this.AdapterProfile.WifiProfile.RTSThreshold =
                            wifiProfile.RTSThreshold;
                        this.AdapterProfile.WifiProfile.SSID =
                            wifiProfile.SSID;

                        if (wifiProfile.TxBufferSizeSpecified)
                        {
                            // TxBufferSize and WMM are value fields, so each is mapped only when
                            // its Specified flag is set.
                            this.AdapterProfile.WifiProfile.TxBufferSize =
                                (TxBufferSize)Enum.Parse(typeof(TxBufferSize),
                                    wifiProfile.TxBufferSize.ToString());
                        }

                        if (wifiProfile.WMMSpecified)
                        {
                            this.AdapterProfile.WifiProfile.WMM =
                                (WMM)Enum.Parse(typeof(WMM),
                                    wifiProfile.WMM.ToString());
                        }
                    }
                    #endregion

                    #region Ethernet
                    else
                    {
                        // This branch is reached only when Item is non-null and not a WifiProfile.
                        // If the item is not an EthProfile either, AdapterProfile stays empty.
                        var eth = ledmProfile.AdapterProfile.Item as Com.HP.HPXML.DD.LEDMObjects.IOMgmt.EthProfile;

                        if (eth != null)
                        {
                            // The Ethernet settings go into an AdapterProfileEthProfile, a type
                            // separate from the LEDM EthProfile.
                            this.AdapterProfile.EthProfile = new AdapterProfileEthProfile();

                            if (eth.AutomaticCrossOverModeSpecified)
                            {
                                this.AdapterProfile.EthProfile.AutomaticCrossOverMode =
                                    (EnableDisable)Enum.Parse(typeof(EnableDisable),
                                        eth.AutomaticCrossOverMode.ToString());
                            }

                            if (eth.LinkNegotiationSpecified)
                            {
                                this.AdapterProfile.EthProfile.LinkNegotiation =
                                    (LinkNegotiation)Enum.Parse(typeof(LinkNegotiation),
                                        eth.LinkNegotiation.ToString());
                            }

                            if (eth.SpeedDuplexNegotiationModeSpecified)
                            {
                                // The speed/duplex mode is mapped into the PortConfiguration enum
                                // by name, so the target enum needs members named like the
                                // source's negotiation modes.
                                this.AdapterProfile.EthProfile.SpeedDuplexNegotiationMode =
                                    (PortConfiguration)Enum.Parse(typeof(PortConfiguration),
                                        eth.SpeedDuplexNegotiationMode.ToString());
                            }
                        }
                    }
                }
            }
            #endregion
        }
    }
}
