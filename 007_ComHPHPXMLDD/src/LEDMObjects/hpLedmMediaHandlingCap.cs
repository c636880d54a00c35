/*
 * Wraps a device's media handling capability tree, read from raw XML bytes, and chooses between
 * two schema versions. The constructor checks the discovery tree, picks the supported tree type,
 * deserializes the bytes into it and builds a version-specific helper. Every query after that is
 * forwarded to this helper, which is the only state the getters share. The object is read-only:
 * values come from the device data, and writing the tree back is refused. Callers must check
 * Supported first, because a device without the tree yields an object with no helper.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class definition for the MediaHandlingCap Object
    /// </summary>
    public class hpLedmMediaHandlingCap : LowEndDataModel
    {
        #region Tree Version
        /// <summary>
        /// Each namespace string is both the key registered in the constructor and the value
        /// compared, ignoring case, against the XmlRoot namespace of a type in SupportedTreeTypes
        /// and against the versions the discovery tree reports.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25";

        /// <summary>
        /// Order matters: DetermineBestTreeVersion walks these types in order and keeps the last
        /// match, so when the device reports both namespaces, MediaHandlingCap2 wins over
        /// MediaHandlingCap.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = { typeof(MediaHandlingCap), typeof(MediaHandlingCap2) };
        #endregion

        /// <summary>
        /// Declared as the version-1 helper type; the version-2 helper must be assignable to it, so
        /// all getters dispatch through this one field. It stays null when the tree is unsupported.
        /// </summary>
        private MediaHandlingCapHelper1 _mediaHandlingTreeObj = null;

        public hpLedmMediaHandlingCap()
            : base()
        {
            Supported = true;
            // RegisterVersions pairs entries with LEDMVersion names by position: V1 at index 0
            // becomes LEDMVersion.V1 and V2 at index 1 becomes LEDMVersion.V2. Reordering this
            // array would pair the wrong enum value with a namespace and break the casts in the
            // switch below.
            RegisterVersions = new string[] { V1, V2 };
        }

        /// <summary>
        /// public construction for hpLedmMediaHandlingCap object
        /// </summary>
        /// <param name="treeData">the low level tree XML</param>
        /// <param name="discoveryTree">the discovery tree instance</param>
        public hpLedmMediaHandlingCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // The existence check runs before the treeData check, so an unsupported tree with null
            // data returns normally with Supported false instead of throwing.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Sets TreeTypeVersion only when a supported type's namespace matches a version the
            // device reports and is also registered; otherwise it stays null and the else branch
            // throws.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
            }
            else
            {
                throw new NotSupportedException("version of MediaHandlingCap tree not supported");
            }

            // The casts rely on the chosen type matching the version: LEDMVersion.V2 comes from
            // the V2 namespace, which must be the XmlRoot namespace of MediaHandlingCap2 for the
            // deserialized object to cast.
            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _mediaHandlingTreeObj = new MediaHandlingCapHelper1((MediaHandlingCap)XmlTreeObject);
                    break;
                case LEDMVersion.V2:
                    _mediaHandlingTreeObj = new MediaHandlingCapHelper2((MediaHandlingCap2)XmlTreeObject);
                    break;
            }
        }

        /// <summary>
        /// converts the tree object into an XML string
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // The capability tree is only read from the device, so serializing it back is refused
            // with a plain Exception rather than NotSupportedException.
            throw new Exception("set operation not supported with MediaHandlingCap");
        }

        //
        // MediaHandlingCap request/response attributes/elements:
        //

        /// <summary>
        /// List of all supported Media Handling DeviceFunctionTypes
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionTypeSupport
        {
            get { return _mediaHandlingTreeObj.MediaHandlingDeviceFunctionTypeSupport; }
        }

        /// <summary>
        /// This and the per-tray queries below pass the tray name unchanged to the helper; how an
        /// unknown name is handled is decided there.
        /// </summary>
        public string[] GetInputTrayNames()
        {
            return _mediaHandlingTreeObj.GetInputTrayNames();
        }

        public InputTrayCap GetInputTrayCap(string trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayCap(trayName);
        }

        public ComponentOrigin[] GetComponentOriginSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetComponentOriginSupport(trayName);
        }

        public FeederType[] GetFeederTypeSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetFeederTypeSupport(trayName);
        }

        public LocationTypeEnum[] GetInputTrayLocationSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayLocationSupport(trayName);
        }

        public string GetMaxCapacity(string trayName)
        {
            return _mediaHandlingTreeObj.GetMaxCapacity(trayName);
        }

        public Range GetMediaFeedSizeRange(string trayName)
        {
            return _mediaHandlingTreeObj.GetMediaFeedSizeRange(trayName);
        }

        public string[] GetMediaSizeNameSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetMediaSizeNameSupport(trayName);
        }

        public string[] GetMediaTypeSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetMediaTypeSupport(trayName);
        }

        public PageOrientation[] GetPageOrientationSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetPageOrientationSupport(trayName);
        }

        public Plex[] GetPlexSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetPlexSupport(trayName);
        }

        public TrayState[] GetTrayStateSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetTrayStateSupport(trayName);
        }

        public TrayType[] GetTrayTypeSupport(string trayName)
        {
            return _mediaHandlingTreeObj.GetTrayTypeSupport(trayName);
        }
        /// <summary>
        /// List of all supported input bins
        /// </summary>
        public InputBin[] DefaultInputTraySupport
        {
            get { return _mediaHandlingTreeObj.DefaultInputTraySupport; }
        }

        /// <summary>
        /// List of all available output bins
        /// </summary> 
        public string[] DefaultOutputBinSupport
        {
            get { return _mediaHandlingTreeObj.DefaultOutputBinSupport; }
        }

        /// <summary>
        /// List of all supported MediaOutActionTypes
        /// </summary>
        public MediaOutActionType[] MediaOutActionTypeSupport
        {
            get { return _mediaHandlingTreeObj.MediaOutActionTypeSupport; }
        }

        /// <summary>
        /// Returns the supported media out time range
        /// </summary>
        public Hashtable MediaOutTimeRange
        {
            get { return _mediaHandlingTreeObj.MediaOutTimeRange; }
        }

        /// <summary>
        /// Returns the number of input trays as defined in the capabilities tree
        /// </summary>
        public Hashtable NumOfInputTraysRange
        {
            get { return _mediaHandlingTreeObj.NumOfInputTraysRange; }
        }

        /// <summary>
        /// Returns the number of output bins as defined in the capabilities tree
        /// </summary>
        public Hashtable NumOfOutputBinsRange
        {
            get { return _mediaHandlingTreeObj.NumOfOutputBinsRange; }
        }

        /// <summary>
        /// List of all supported HP output bins
        /// </summary>
        public HPOutputBinWKV[] HPOutputBinSupport
        {
            get { return _mediaHandlingTreeObj.HPOutputBinSupport; }
        }

        /// <summary>
        /// List of all supported output bin DeviceFunctionTypes
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] OutputBinMediaHandlingDeviceFunctionTypeSupport
        {
            get { return _mediaHandlingTreeObj.OutputBinMediaHandlingDeviceFunctionTypeSupport; }
        }

        // end MediaHandlingCap
    }
}
