/*
 * Wraps a device's ePrint manifest interface, read from raw XML bytes, and answers queries about
 * the interfaces it lists. The constructor checks that the discovery tree reports the interface,
 * selects the Manifest type through its XmlRoot namespace, deserializes the bytes and builds a
 * helper. Every query is then forwarded to that helper. Queries need Supported to be true, since
 * an absent interface leaves no helper.
 */
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpePrintManifest : LowEndDataModel
    {
        #region Version Support
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24";

        private static readonly System.Type[] SupportedInterfaceTypes = { typeof(Manifest) };
        #endregion

        private ePrintManifestHelper1 _ePrintManifest;

        public hpePrintManifest()
            : base()
        {
            Supported = true;
            // Only one version is registered, so the V1 namespace maps to LEDMVersion.V1 and the
            // switch below has a single case.
            RegisterVersions = new[] { V1 };
        }

        
        /// <summary>
        /// public construction for hpePrintManifest object
        /// </summary>
        /// <param name="interfaceData">the low level tree XML</param>
        /// <param name="discoveryTree">the discovery tree instance</param>
        public hpePrintManifest(byte[] interfaceData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Uses the interface checks rather than the tree checks: both existence and version
            // matching go through the device's supported interface versions.
            if (!discoveryTree.DoesInterfaceExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (interfaceData == null)
            {
                throw new System.InvalidOperationException("interfaceData parameter cannot be null");
            }

            // If the XmlRoot namespace of Manifest does not match a reported, registered version,
            // TreeTypeVersion stays null and the constructor throws NotSupportedException.
            DetermineBestInterfaceVersion(SupportedInterfaceTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(interfaceData, TreeTypeVersion.TreeType);
            }
            else
            {
                throw new System.NotSupportedException("version of Manifest not supported");
            }

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _ePrintManifest = new ePrintManifestHelper1((Manifest)XmlTreeObject);
                    break;
            }
        }

        /// <summary>
        /// converts the tree object into an XML string
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // The manifest is only read, so serializing it back is refused.
            throw new System.NotSupportedException("set operation not supported with Manifest");
        }

        public string[] GetInterfaceNamespaces()
        {
            return _ePrintManifest.GetInterfaceNamespaces();
        }

        public LedmManifestHelper.ManifestDetails GetePrintConfigCapManifestDetails()
        {
            return _ePrintManifest.GetePrintConfigCapManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetePrintConfigDynManifestDetails()
        {
            return _ePrintManifest.GetePrintConfigDynManifestDetails();
        }
    }
}
