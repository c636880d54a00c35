/*
 * Wraps the device's dynamic security tree in an object that can be built empty, from an XML
 * string or from raw bytes, and written back out as XML. Each constructor that takes a discovery
 * tree first checks it. If the security tree is absent, the object is marked unsupported and
 * construction stops. Otherwise the constructor picks the best registered version, fills
 * XmlTreeObject and wraps it in a version-specific helper. Password reads and writes through that
 * helper, so it can only be used after a constructor got past the version choice.
 */
using System;
using System.Text;

using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmSecurityDyn : LowEndDataModel
    {
        /// <summary>
        /// Namespace that identifies version one of this tree. The default constructor registers it
        /// as the only version.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01";

        /// <summary>
        /// Candidate types passed to DetermineBestTreeVersion. There is only one entry.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = { typeof(Com.HP.HPXML.DD.LEDMObjects.Security.SecurityDyn) };

        /// <summary>
        /// Set only when the chosen version is V1. It stays null when the tree is absent, and
        /// Password then has no helper to use.
        /// </summary>
        private SecurityDynHelper1 _securityTreeObj;

        public hpLedmSecurityDyn() : base()
        {
            // Every other constructor chains here first, so Supported starts true and is cleared
            // only when the discovery tree lacks this tree.
            Supported = true;
            RegisterVersions = new string[] {V1};
        }

        public hpLedmSecurityDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (Object.ReferenceEquals(null, discoveryTree))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // An absent tree is not an error here: the object is returned unsupported, with no
            // tree object and no helper.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;

                return;
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (this.TreeTypeVersion != null)
            {
                // Creates an empty tree of the chosen type instead of reading device data.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj =
                            new SecurityDynHelper1((SecurityDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        public hpLedmSecurityDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (Object.ReferenceEquals(null, discoveryTree))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;

                return;
            }

            // This check runs after the existence test, so a null body with an absent tree gives
            // an unsupported object rather than this exception.
            if (body == null)
            {
                throw new System.InvalidOperationException("body parameter cannot be null");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (this.TreeTypeVersion != null &&
                this.TreeTypeVersion.TreeType != null)
            {
                // Converts the string to UTF-8 bytes so it follows the same deserialization path
                // as the treeData constructor.
                byte[] arrByteTextXML =
                    System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());

                DeserializeXmlIntoObject(arrByteTextXML, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj =
                            new SecurityDynHelper1((SecurityDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        public hpLedmSecurityDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            :this()
        {
            if (Object.ReferenceEquals(null, discoveryTree))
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

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (this.TreeTypeVersion != null &&
                this.TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj =
                            new SecurityDynHelper1((SecurityDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        /// <summary>
        /// Serializes XmlTreeObject, as set up by the constructors, back into XML text.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        #region Public Members

        /// <summary>
        /// Used to set or get the security password.
        /// </summary>
        public string Password
        {
            get
            {
                return _securityTreeObj.Password;
            }

            set
            {
                _securityTreeObj.Password = value;
            }
        }

        #endregion
    }
}
