/*
 * Wraps a device's MediaHandlingDyn tree so callers can read trays and bins and change some
 * settings through a MediaHandlingDynHelper1. Each of the three constructors chains to the
 * parameterless one, then follows the same sequence. It rejects a null discovery tree, marks the
 * object unsupported if the tree isn't listed and picks the best schema version. For V1 it then
 * fills XmlTreeObject and wraps it in the helper. The byte constructor deserializes supplied data,
 * the string constructor UTF-8 encodes its body and does the same, and the discovery-only
 * constructor builds an empty tree object. Accessors forward to the helper, and ExtractXmlData
 * returns the base class's XML serialization.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class that knows how to work with the MediaHandlingDyn tree.
    /// </summary>
    public class hpLedmMediaHandlingDyn : LowEndDataModel
    {
        /// <summary>
        /// Indicates which version of the schema for MediaHandlingDyn 
        /// module this supports.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21";

        /// <summary>
        /// The list of tree version types currently supported.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes
            = new Type[] { typeof(MediaHandlingDyn)};

        /// <summary>
        /// Helper wrapping XmlTreeObject. It remains null when the tree is missing or the version
        /// is not V1, and every accessor dereferences it without a check.
        /// </summary>
        private MediaHandlingDynHelper1 _mediaHandlingTreeObj;

        /// <summary>
        /// Constructor for MediaHandlingDyn object that builds an internal 
        /// model containing information from the MediaHandlingDyn Tree.
        /// </summary>
        public hpLedmMediaHandlingDyn()
        {
            // Stays true unless a constructor finds the tree missing from the discovery tree.
            Supported = true;
            // Registers the single schema namespace this class handles.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for MediaHandlingDyn object that builds an internal 
        /// model containing information from the MediaHandlingDyn Tree.
        /// 
        /// This constructor will retrieve the tree data.
        /// </summary>
        /// <param name="discoveryTree">discoveryTree object</param>
        public hpLedmMediaHandlingDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");

            // Missing tree: returns with Supported false and the helper null, so any accessor call
            // would then throw NullReferenceException.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
                return;
            }

            // Expected to leave its choice in TreeTypeVersion, which is read just below.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion == null)
                throw new System.NotSupportedException(
                    "version of MediaDyn tree not supported");
            else {
                // No data is parsed here. Activator.CreateInstance runs the tree type's public
                // parameterless constructor, so the helper wraps a freshly built default tree.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // Only V1 is handled; any other version leaves the helper null.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _mediaHandlingTreeObj
                            = new MediaHandlingDynHelper1
                                ((MediaHandlingDyn)XmlTreeObject);
                        break;
                }
            }
        }


        /// <summary>
        /// Constructor for MediaHandlingDyn object that builds an internal 
        /// model containing information from the MediaHandlingDyn Tree.
        /// 
        /// This constructor takes in tree data that was retrieved separately.
        /// </summary>
        /// <param name="body">Xml body of MediaHandlingDyn module.  This gets
        /// passed in by xmlmapping when the module gets instantiated by 
        /// Emulator.ObjectInstantiation.</param>
        /// <param name="discoveryTree">discoveryTree object</param>
        public hpLedmMediaHandlingDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Same validation order as the byte constructor (discovery tree, then existence, then
            // body), so an absent tree yields an unsupported object even when body is null.
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");

            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
                return;
            }

            if (body == null)
                throw new InvalidOperationException("body parameter cannot be null");

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
                throw new System.NotSupportedException(
                    "version of MediaDyn tree not supported");
            else
            {
                // Encodes every character of body as UTF-8 so the shared byte path can parse it.
                // For example, "<a/>" becomes 4 bytes, and each "é" takes 2.
                byte[] treeData = UTF8Encoding.UTF8.GetBytes(body.ToCharArray());

                // Expected to leave the parsed MediaHandlingDyn in XmlTreeObject, which the V1
                // case casts.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _mediaHandlingTreeObj
                            = new MediaHandlingDynHelper1
                                ((MediaHandlingDyn)XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Constructor for MediaHandlingDyn object that builds an internal 
        /// model containing information from the MediaHandlingDyn Tree.
        /// 
        /// This constructor takes in tree data that was retrieved separately.
        /// </summary>
        /// <param name="treeData"></param>
        /// <param name="discoveryTree">discoveryTree object</param>
        public hpLedmMediaHandlingDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");

            // Checked before the treeData null test, so a device lacking the tree gives an
            // unsupported object even with null data.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
                throw new InvalidOperationException("treeData parameter cannot be null");

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Both the version record and its type must be present before parsing; otherwise
            // construction throws NotSupportedException.
            if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
                throw new System.NotSupportedException(
                    "version of MediaDyn tree not supported");
            else
            {
                // Parses the bytes into XmlTreeObject as the chosen tree type; the V1 cast below
                // depends on getting that type.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _mediaHandlingTreeObj
                            = new MediaHandlingDynHelper1
                                ((MediaHandlingDyn)XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike hpLedmConsumableConfigCap, this class supports writing back: it returns the base
        /// class's XML serialization.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Every member below forwards its argument unchanged to the helper, and throws
        /// NullReferenceException if the helper was never built.
        /// </summary>
        public Accessories GetAccessory(int index)
        {
            return _mediaHandlingTreeObj.GetAccessory(index);
        }

        public InputTray GetInputTray(string trayName)
        {
            return _mediaHandlingTreeObj.GetInputTray(trayName);
        }

        /// <summary>
        /// Paired with GetComponentOrigin for the same tray name. The same Is/Get pairing recurs
        /// for feeder type, location, orientation, plex, tray state and tray type.
        /// </summary>
        public bool IsComponentOriginSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsComponentOriginSupported(trayName);
        }

        public ComponentOrigin GetComponentOrigin(string trayName)
        {
            return _mediaHandlingTreeObj.GetComponentOrigin(trayName);
        }

        public bool IsFeederTypeSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsFeederTypeSupported(trayName);
        }

        public FeederType GetFeederType(string trayName)
        {
            return _mediaHandlingTreeObj.GetFeederType(trayName);
        }

        public bool IsInputTrayLocationSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsInputTrayLocationSupported(trayName);
        }

        public LocationTypeEnum GetInputTrayLocation(string trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayLocation(trayName);
        }

        public string GetMediaSizeName(string trayName)
        {
            return _mediaHandlingTreeObj.GetMediaSizeName(trayName);
        }

        /// <summary>
        /// Takes an InputBin object, such as the one DefaultInputTray returns, rather than the tray
        /// name the matching getter uses.
        /// </summary>
        public void SetMediaSizeName(string mediaSizeName, InputBin inputBin)
        {
            _mediaHandlingTreeObj.SetMediaSizeName(mediaSizeName, inputBin);
        }

        public string GetMediaType(string trayName)
        {
            return _mediaHandlingTreeObj.GetMediaType(trayName);
        }

        public void SetMediaType(string mediaType, InputBin inputBin)
        {
            _mediaHandlingTreeObj.SetMediaType(mediaType, inputBin);
        }

        public bool IsPageOrientationSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsPageOrientationSupported(trayName);
        }

        public PageOrientation GetPageOrientation(string trayName)
        {
            return _mediaHandlingTreeObj.GetPageOrientation(trayName);
        }

        public bool IsPlexSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsPlexSupported(trayName);
        }

        public Plex GetPlex(string trayName)
        {
            return _mediaHandlingTreeObj.GetPlex(trayName);
        }

        public bool IsTrayStateSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsTrayStateSupported(trayName);
        }

        public TrayState GetTrayState(string trayName)
        {
            return _mediaHandlingTreeObj.GetTrayState(trayName);
        }

        public bool IsTrayTypeSupported(string trayName)
        {
            return _mediaHandlingTreeObj.IsTrayTypeSupported(trayName);
        }

        public TrayType GetTrayType(string trayName)
        {
            return _mediaHandlingTreeObj.GetTrayType(trayName);
        }

        /// <summary>
        /// Returns an InputBin, the type SetMediaSizeName and SetMediaType expect, rather than a
        /// name.
        /// </summary>
        public InputBin DefaultInputTray
        {
            get
            {
                return _mediaHandlingTreeObj.DefaultInputTray;
            }
        }

        public string DefaultOutputBin
        {
            get
            {
                return _mediaHandlingTreeObj.DefaultOutputBin;
            }
        }

        public bool MediaOutActionTypeSupported
        {
            get
            {
                return _mediaHandlingTreeObj.MediaOutActionTypeSupported;
            }
        }

        /// <summary>
        /// The setter writes straight through to the helper; MediaOutActionTypeSupported is the
        /// separate presence test.
        /// </summary>
        public MediaOutActionType MediaOutActionType {
            get
            {
                return _mediaHandlingTreeObj.MediaOutActionType;
            }
            set
            {
                _mediaHandlingTreeObj.MediaOutActionType = value;
            }
        }

        public bool MediaOutTimeSupported
        {
            get
            {
                return _mediaHandlingTreeObj.MediaOutTimeSupported;
            }
        }

        /// <summary>
        /// The setter passes the value to the helper unchanged, with no range check at this level.
        /// </summary>
        public int MediaOutTime
        {
            get
            {
                return _mediaHandlingTreeObj.MediaOutTime;
            }
            set
            {
                _mediaHandlingTreeObj.MediaOutTime = value;
            }
        }

        /// <summary>
        /// The counts come from the helper, while GetInputTray and GetOutputBin look entries up by
        /// name rather than by index.
        /// </summary>
        public int NumOfInputTrays
        {
          get
          {
              return _mediaHandlingTreeObj.NumOfInputTrays;
          }
        }

        public int NumOfOutputBins
        {
          get
            {
                return _mediaHandlingTreeObj.NumOfOutputBins;
            }
        }

        public OutputBin GetOutputBin(string binName)
        {
            return _mediaHandlingTreeObj.GetOutputBin(binName);
        }

        /// <summary>
        /// Looks the bin up by name and returns the helper's array of function types for it.
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] GetMediaHandlingDeviceFunctionType(string binName)
        {
            return _mediaHandlingTreeObj.GetMediaHandlingDeviceFunctionType(binName);
        }
    }
}
