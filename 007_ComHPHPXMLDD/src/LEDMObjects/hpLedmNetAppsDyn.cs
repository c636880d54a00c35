/*
 * Exposes a NetAppsDyn tree, built empty or parsed from an XML string or byte array, through typed
 * properties that each forward to a NetAppsDynHelper1. Each data-taking constructor first chains
 * to the default one, then asks the discovery tree whether this resource type exists; if it does
 * not, the constructor marks the object unsupported and creates no helper. Otherwise it validates
 * the input, picks the best tree version from the supported types, builds or deserializes the tree
 * object, and wraps it in a helper when the version is V1. ExtractXmlData serializes the tree
 * back, including any changes made through the setters.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using Com.HP.HPXML.DD.LEDMObjects.NetApps;
    using System;
    using System.Text;

    public class hpLedmNetAppsDyn : LowEndDataModel
    {
        /// <summary>
        /// Schema namespace registered as the single version this class knows.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24";
        /// <summary>
        /// Candidate tree types passed to DetermineBestTreeVersion; NetAppsDyn is the only one.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(NetAppsDyn) };
        /// <summary>
        /// Set only when the chosen version is V1, and every property goes through it, so check
        /// Supported before using the properties.
        /// </summary>
        private NetAppsDynHelper1 _netAppsObj;

        /// <summary>
        /// Starts as supported with V1 registered; the other constructors run this first and may
        /// clear Supported.
        /// </summary>
        public hpLedmNetAppsDyn()
        {
            base.Supported = true;
            base.RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Builds a fresh tree of the chosen type through Activator instead of parsing data.
        /// </summary>
        public hpLedmNetAppsDyn(hpLedmDiscoveryTree discoveryTree) : this()
        {
            // A null discovery tree throws, while a tree lacking this resource only clears
            // Supported without throwing.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(base.GetType()))
            {
                base.Supported = false;
            }
            else
            {
                base.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (base.TreeTypeVersion == null)
                {
                    throw new NotSupportedException("version of NetAppsDyn tree not supported");
                }
                // Requires the chosen tree type to have a public parameterless constructor.
                base.XmlTreeObject = Activator.CreateInstance(base.TreeTypeVersion.TreeType);
                // Only V1 gets a helper; any other version leaves _netAppsObj null.
                switch (base.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        this._netAppsObj = new NetAppsDynHelper1((NetAppsDyn) base.XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Parses an XML string. The body is checked only after the resource is known to exist, so
        /// an empty body with an absent resource does not throw.
        /// </summary>
        public hpLedmNetAppsDyn(string body, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(base.GetType()))
            {
                base.Supported = false;
            }
            else
            {
                if (!this.IsBodyValid(body))
                {
                    throw new InvalidOperationException("body parameter cannot be null or empty");
                }
                base.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if ((base.TreeTypeVersion == null) || (base.TreeTypeVersion.TreeType == null))
                {
                    throw new NotSupportedException("version of NetAppsDyn tree not supported");
                }
                // Encodes the text as UTF-8 bytes so the byte-based deserializer handles both this
                // and the byte-array constructor.
                byte[] treeData = Encoding.UTF8.GetBytes(body.ToCharArray());
                base.DeserializeXmlIntoObject(treeData, base.TreeTypeVersion.TreeType);
                // The cast below reads XmlTreeObject and relies on the deserialization step above
                // having stored the parsed tree there.
                switch (base.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        this._netAppsObj = new NetAppsDynHelper1((NetAppsDyn) base.XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as the string constructor, without the encoding step.
        /// </summary>
        public hpLedmNetAppsDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(base.GetType()))
            {
                base.Supported = false;
            }
            else
            {
                if (!this.IsTreeDataValid(treeData))
                {
                    throw new InvalidOperationException("treeData parameter cannot be null or empty");
                }
                base.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if ((base.TreeTypeVersion == null) || (base.TreeTypeVersion.TreeType == null))
                {
                    throw new NotSupportedException("version of NetAppsDyn tree not supported");
                }
                base.DeserializeXmlIntoObject(treeData, base.TreeTypeVersion.TreeType);
                switch (base.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        this._netAppsObj = new NetAppsDynHelper1((NetAppsDyn) base.XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Serializes the current tree, so values changed through the setters appear in the output.
        /// </summary>
        public override string ExtractXmlData()
        {
            return base.SerializeObjectIntoXml();
        }

        /// <summary>
        /// Only null and "" fail; a whitespace-only body such as "  " passes and is left to the XML
        /// parser.
        /// </summary>
        private bool IsBodyValid(string body)
        {
            return ((body != null) && !body.Equals(string.Empty));
        }

        /// <summary>
        /// Rejects null and zero-length arrays; the content itself is not checked here.
        /// </summary>
        private bool IsTreeDataValid(byte[] treeData)
        {
            return ((treeData != null) && (treeData.Length != 0));
        }

        /// <summary>
        /// The properties from here on forward to the helper and hold no state of their own.
        /// </summary>
        public bool DirectPrintSupported
        {
            get
            {
                return this._netAppsObj.DirectPrintSupported;
            }
        }

        public bool DirectPrintEnabled
        {
            get
            {
                return this._netAppsObj.DirectPrintEnabled;
            }
            set
            {
                this._netAppsObj.DirectPrintEnabled = value;
            }
        }

        public string[] ProxyConfigResourceUris
        {
            get
            {
                return this._netAppsObj.ProxyConfigResourceUris;
            }
            set
            {
                this._netAppsObj.ProxyConfigResourceUris = value;
            }
        }

        /// <summary>
        /// The ushort type limits values to 0–65535; ProxyConfigPortSupported is read from the same
        /// helper.
        /// </summary>
        public ushort ProxyConfigPort
        {
            get
            {
                return this._netAppsObj.ProxyConfigPort;
            }
            set
            {
                this._netAppsObj.ProxyConfigPort = value;
            }
        }

        public bool ProxyConfigPortSupported
        {
            get
            {
                return this._netAppsObj.ProxyConfigPortSupported;
            }
        }

        public string ProxyConfigUserName
        {
            get
            {
                return this._netAppsObj.ProxyConfigUserName;
            }
            set
            {
                this._netAppsObj.ProxyConfigUserName = value;
            }
        }

        public string ProxyConfigPassword
        {
            get
            {
                return this._netAppsObj.ProxyConfigPassword;
            }
            set
            {
                this._netAppsObj.ProxyConfigPassword = value;
            }
        }

        public bool ProxyConfigEnabled
        {
            get
            {
                return this._netAppsObj.ProxyConfigEnabled;
            }
            set
            {
                this._netAppsObj.ProxyConfigEnabled = value;
            }
        }
    }
}
