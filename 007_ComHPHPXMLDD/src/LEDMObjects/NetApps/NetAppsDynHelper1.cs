using Com.HP.HPXML.DD.LEDMXMLObjects;

namespace Com.HP.HPXML.DD.LEDMObjects.NetApps
{
    /// <summary>
    /// Helper class for NetAppsDyn objects
    /// </summary>
    public class NetAppsDynHelper1 : LedmHelper
    {
        /// <summary>NetApps object on which to operate</summary>
        private NetAppsDyn _netAppsObj;

        /// <summary>
        /// Constructor for NetAppsDynHelper1 class
        /// </summary>
        /// <param name="netAppsObj"></param>
        public NetAppsDynHelper1(NetAppsDyn netAppsObj)
        {
            // The wrapped object may be null; every getter then reports "not set" and every setter
            // creates a fresh NetAppsDyn on first write.
            _netAppsObj = netAppsObj;
        }

        #region Public Properties
        /// <summary>
        /// Whether the printer supports the DirectPrint setting.
        /// </summary>
        public bool DirectPrintSupported
        {
            get
            {
                // Like the other getters this reports false when the helper was built with null.
                return IsDirectPrintObjectValid;
            }
        }

        /// <summary>
        /// Gets/Sets whether to enable direct printing from attached USB ports
        /// If a set request is made without having the DirectPrint object
        /// initialized, it will simply be created on the fly.
        /// </summary>
        public bool DirectPrintEnabled
        {
            get
            {
                // Reads as false both when DirectPrint was never specified and when it is
                // specified as disabled, so callers cannot tell those apart here; use
                // DirectPrintSupported for that.
                if ((IsDirectPrintObjectValid == true) &&
                    (_netAppsObj.DirectPrint == EnableDisable.enabled))
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (_netAppsObj == null)
                {
                    _netAppsObj = new NetAppsDyn();
                }

                if (value == true)
                {
                    _netAppsObj.DirectPrint = EnableDisable.enabled;
                }
                else
                {
                    _netAppsObj.DirectPrint = EnableDisable.disabled;
                }
                // The Specified flag must be set alongside the value, otherwise the serializer
                // omits DirectPrint and the write is lost.
                _netAppsObj.DirectPrintSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets the URLs to fetch the proxy.pac or wpad.dat files from, broken out by port.
        /// </summary>
        public string[] ProxyConfigResourceUris
        {
            get
            {
                if (IsProxyConfigObjectValid == true)
                {
                    // Returns the live array, not a copy, so changes to its elements go straight
                    // into the object that gets serialized.
                    return _netAppsObj.ProxyConfig.ResourceURI;
                }
                return null;
            }
            set
            {
                // Goes through GetSettableProxyConfig so that both NetAppsDyn and ProxyConfig
                // exist before the write.
                ProxyConfig proxyConfig = GetSettableProxyConfig;
                proxyConfig.ResourceURI = value;
            }
        }

        /// <summary>
        /// Gets/Sets the port on which the printer is to use the specified proxy server.
        /// </summary>
        public ushort ProxyConfigPort
        {
            get
            {
                if ((IsProxyConfigObjectValid == true) &&
                    (_netAppsObj.ProxyConfig.PortSpecified == true))
                {
                    return _netAppsObj.ProxyConfig.Port;
                }
                // Throws rather than returning 0, because 0 is a valid ushort and could not be
                // told apart from an absent port; check ProxyConfigPortSupported first.
                throw new System.NotSupportedException("ProxyConfigPort: ProxyConfig Port not supported");
            }
            set
            {
                ProxyConfig proxyConfig = GetSettableProxyConfig;
                proxyConfig.Port = value;
                // Without PortSpecified the serializer drops Port, and the getter would keep
                // throwing.
                proxyConfig.PortSpecified = true;
            }
        }
        /// <summary>
        /// Gets whether the current printer supports the ProxyConfigPort feature
        /// </summary>
        public bool ProxyConfigPortSupported
        {
            get
            {
                return ((IsProxyConfigObjectValid == true) &&
                    (_netAppsObj.ProxyConfig.PortSpecified == true));
            }
        }

        /// <summary>
        /// Gets/Sets the user name for proxy server authentication.
        /// </summary>
        public string ProxyConfigUserName
        {
            get
            {
                if (IsProxyConfigObjectValid == true)
                {
                    return _netAppsObj.ProxyConfig.UserName;
                }
                return null;
            }
            set
            {
                ProxyConfig proxyConfig = GetSettableProxyConfig;
                proxyConfig.UserName = value;
            }
        }

        /// <summary>
        /// Gets/Sets the password for proxy server authentication.
        /// </summary>
        public string ProxyConfigPassword
        {
            get
            {
                if (IsProxyConfigObjectValid == true)
                {
                    return _netAppsObj.ProxyConfig.Password;
                }
                return null;
            }
            set
            {
                ProxyConfig proxyConfig = GetSettableProxyConfig;
                proxyConfig.Password = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether proxy support in enabled or disabled, broken out by port.
        /// </summary>
        public bool ProxyConfigEnabled
        {
            get
            {
                // ProxySupport is a value type whose default may read as a real setting, so it
                // only counts once ProxySupportSpecified is true.
                if ((IsProxyConfigObjectValid == true) &&
                    (_netAppsObj.ProxyConfig.ProxySupportSpecified == true) &&
                    (_netAppsObj.ProxyConfig.ProxySupport == OnOff.on))
                {
                    return true;
                }
                return false;
            }
            set
            {
                ProxyConfig proxyConfig = GetSettableProxyConfig;

                if (value == true)
                {
                    proxyConfig.ProxySupport = OnOff.on;
                }
                else
                {
                    proxyConfig.ProxySupport = OnOff.off;
                }
                // Marks ProxySupport as present for both true and false, so disabling is written
                // out explicitly instead of being omitted.
                proxyConfig.ProxySupportSpecified = true;
            }
        }


        #endregion Public Properties
        ///////////////////////////////////////////////////
        #region Private Members

        /// <summary>
        /// Gets whether the direct print object exists and is valid
        /// </summary>
        private bool IsDirectPrintObjectValid
        {
            get
            {
                return (_netAppsObj != null && _netAppsObj.DirectPrintSpecified == true);
            }
        }

        /// <summary>
        /// Gets the writable internal ProxyConfig object.  If the object does not exist,
        /// it is created.  Call this when you need to write to the object, as this will
        /// ensure non-null assignment.
        /// </summary>
        private ProxyConfig GetSettableProxyConfig
        {
            get
            {
                // Creates missing levels top-down; the order matters because ProxyConfig hangs off
                // _netAppsObj.
                if (_netAppsObj == null)
                {
                    _netAppsObj = new NetAppsDyn();
                }
                if (_netAppsObj.ProxyConfig == null)
                {
                    _netAppsObj.ProxyConfig = new ProxyConfig();
                }
                return _netAppsObj.ProxyConfig;
            }
        }


        /// <summary>
        /// Gets whether the ProxyConfig settings both exist and are valid.
        /// </summary>
        private bool IsProxyConfigObjectValid
        {
            get
            {
                // Only checks that the ProxyConfig node exists; each of its members still has its
                // own Specified flag or may be null.
                return (_netAppsObj != null && _netAppsObj.ProxyConfig != null);
            }
        }
        #endregion
    }
}
