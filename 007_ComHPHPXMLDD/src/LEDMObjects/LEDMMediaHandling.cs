namespace Com.HP.HPXML.DD.LEDMObjects
{

    /// <summary>
    /// Reads the media handling capability tree reported by the device. Tray lookups match a name
    /// against the InputBin value as text, as GetInputTrayNames produces it. Lookups return the
    /// first tray with that name and null when none matches.
    /// </summary>
    public class MediaHandlingCapHelper1 : LedmHelper
    {
        private MediaHandling.MediaHandlingCap _mediaHandlingTreeObj;

        /// <summary>
        /// The subclass passes its own tree here too, so members that are not overridden still read
        /// the same tree.
        /// </summary>
        public MediaHandlingCapHelper1(MediaHandling.MediaHandlingCap mediaHandlingTreeObj)
        {
            _mediaHandlingTreeObj = mediaHandlingTreeObj;
        }


        /// <summary>
        /// Return an array containing each MediaHandlingDeviceFunctionType supported by the DUT
        /// </summary>
        public virtual MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.AccessoriesCap.MediaHandlingDeviceFunctionTypeSupport.MediaHandlingDeviceFunctionType;
            }
        }

        /// <summary>
        /// Return an array containing string identifiers of the names of each input tray supported by the DUT
        /// </summary>
        /// <returns>An array of input tray names; null if none</returns>
        public virtual string[] GetInputTrayNames()
        {
            // An empty tray list gives null, not an empty array, so callers must test for null
            // before they iterate.
            if (_mediaHandlingTreeObj.InputTrayCap.Length > 0)
            {
                string[] inputTrayNames = new string[_mediaHandlingTreeObj.InputTrayCap.Length];
                // j is used as the write index because foreach gives no position. Names keep the
                // order the trays appear in the tree.
                int j = 0;
                foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
                {
                    inputTrayNames[j] = inputTray.InputBin.ToString();
                    j++;
                }
                return inputTrayNames;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Return the input tray capabilities for a given tray name
        /// </summary>
        /// <param name="trayName"> The name of the tray to obtain capabilities </param>
        /// <returns> The input tray capabilities; null if none </returns>
        public virtual MediaHandling.InputTrayCap GetInputTrayCap(string trayName)
        {
            // The match is an ordinal, case-sensitive Equals on the enum's ToString text, so a
            // name must be spelled exactly as GetInputTrayNames returns it. A null trayName
            // matches nothing and gives null.
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing ComponentOrigin supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing ComponentOrigin supported by the given tray; null if none </returns>
        public virtual ComponentOrigin[] GetComponentOriginSupport(string trayName)
        {
            // A null result can mean either that no tray has this name or that the tray reports no
            // origins. Callers cannot tell the two apart from the return value.
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.ComponentOriginSupport.ComponentOrigin;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing FeederType supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing FeederType supported by the given tray; null if none </returns>
        public virtual FeederType[] GetFeederTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.FeederTypeSupport.FeederType;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing the locations supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing the locations supported by the given tray; null if none </returns>
        public virtual LocationTypeEnum[] GetInputTrayLocationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.InputTrayLocationSupport.InputTrayLocation;
                }
            }
            return null;
        }

        /// <summary>
        /// Return max capacity supported by the given tray
        /// </summary>
        /// <returns> Max capacity supported by the given tray; null if none </returns>
        public virtual string GetMaxCapacity(string trayName)
        {
            // MaxCapacity is passed through as the device's text and is not parsed to a number
            // here.
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MaxCapacity;
                }
            }
            return null;
        }

        /// <summary>
        /// Return media feed size range supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Media feed size range supported by the given tray; null if none </returns>
        public virtual Range GetMediaFeedSizeRange(string trayName)
        {
            // The Range is returned as the same object the tree holds, so changes made to it show
            // up in later lookups.
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaFeedSizeRange;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing MediaSizeName supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing MediaSizeName supported by the given tray; null if none </returns>
        public virtual string[] GetMediaSizeNameSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaSizeNameSupport.MediaSizeName;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing string identifiers for media types supported by the given tray; null if none 
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing string identifiers for media types supported by the given tray </returns>
        public virtual string[] GetMediaTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaTypeSupport.MediaType;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing the page orientations supported by the given tray; null if none 
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing the page orientations supported by the given tray </returns>
        public virtual PageOrientation[] GetPageOrientationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.PageOrientationSupport.PageOrientation;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing Plex types supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing Plex types supported by the given tray; null if none </returns>
        public virtual Plex[] GetPlexSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.PlexSupport.Plex;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing tray states supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing tray states supported by the given tray; null if none </returns>
        public virtual TrayState[] GetTrayStateSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.TrayStateSupport.TrayState;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing tray types supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing tray types supported by the given tray; null if none </returns>
        public virtual TrayType[] GetTrayTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTray in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.TrayTypeSupport.TrayType;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a list of the default input trays supported by the product
        /// </summary>
        /// <returns>
        /// an array of supported input bins
        /// </returns>
        public InputBin[] DefaultInputTraySupport
        {
            // These properties read straight through the tree with no null checks along the way. A
            // capability section missing from the tree raises an exception instead of returning
            // null.
            get
            {
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.DefaultInputTraySupport.DefaultInputTray;
            }
        }

        /// <summary>
        /// Returns a list of the default output trays supported by the product
        /// </summary>
        /// <returns>
        /// an array of supported output bins
        /// </returns>
        public string[] DefaultOutputBinSupport
        {
            get
            {
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.DefaultOutputBinSupport.DefaultOutputBin;
            }
        }

        /// <summary>
        /// Returns a list of the media out actions supported by the product
        /// </summary>
        /// <returns>
        /// an array of supported media out action types
        /// </returns>
        public MediaOutActionType[] MediaOutActionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.MediaOutActionTypeSupport.MediaOutActionType;
            }
        }

        /// <summary>
        /// Returns the media out time range supported by the product
        /// </summary>
        /// <returns>
        /// a Hashtable with the MIN and MAX supported values
        /// </returns>
        public System.Collections.Hashtable MediaOutTimeRange
        {
            get
            {
                // MediaOutTime is converted by the inherited GetRange, which returns the supported
                // minimum and maximum in a Hashtable.
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.MediaOutTime);
            }
        }


        /// <summary>
        /// Returns the number of supported input trays
        /// </summary>
        /// <returns>
        /// a Hashtable with the min and max supported number of input trays
        /// </returns>
        public System.Collections.Hashtable NumOfInputTraysRange
        {
            get
            {
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.NumOfInputTrays);
            }
        }

        /// <summary>
        /// Returns the number of supported output bins
        /// </summary>
        /// <returns>
        /// a Hashtable with the min and max supported number of output bins
        /// </returns>
        public System.Collections.Hashtable NumOfOutputBinsRange
        {
            get
            {
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.NumOfOutputBins);
            }
        }

        /// <summary>
        /// Return an array containing HPOutputBinWKV supported by the DUT
        /// </summary>
        public HPOutputBinWKV[] HPOutputBinSupport
        {
            get
            {
                return _mediaHandlingTreeObj.OutputBinCap.HPOutputBinSupport.HPOutputBin;
            }
        }

        /// <summary>
        /// Return an array containing MediaHandlingDeviceFunctionType supported by the DUT
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] OutputBinMediaHandlingDeviceFunctionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.OutputBinCap.MediaHandlingDeviceFunctionTypeSupport.MediaHandlingDeviceFunctionType;
            }
        }
    }

    /// <summary>
    /// Handles the second tree shape, where each tray's bin and capacities sit one level down
    /// inside *Support wrappers. It keeps its own typed reference, which base() is also given, so
    /// the overrides can reach the InputTrayCap2 members.
    /// </summary>
    public class MediaHandlingCapHelper2 : MediaHandlingCapHelper1
    {
        private MediaHandling.MediaHandlingCap2 _mediaHandlingTreeObj;

        public MediaHandlingCapHelper2(MediaHandling.MediaHandlingCap2 mediaHandlingTreeObj)
            : base(mediaHandlingTreeObj)
        {
            _mediaHandlingTreeObj = mediaHandlingTreeObj;
        }

        /// <summary>
        /// Return an array containing string identifiers of the names of each input tray supported by the DUT
        /// </summary>
        /// <returns> An array of input tray names; null if none </returns>
        public override string[] GetInputTrayNames()
        {
            // The same rules as the base version apply: an empty list gives null and names keep
            // the tree's order. Here the name comes from InputBinSupport.InputBin.
            if (_mediaHandlingTreeObj.InputTrayCap2.Length > 0)
            {
                string[] inputTrayNames = new string[_mediaHandlingTreeObj.InputTrayCap2.Length];
                int j = 0;
                foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
                {
                    inputTrayNames[j] = inputTray.InputBinSupport.InputBin.ToString();
                    j++;
                }
                return inputTrayNames;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Return the input tray capabilities for a given tray name
        /// </summary>
        /// <param name="trayName"> The name of the tray to obtain capabilities </param>
        /// <returns> The input tray capabilities; null if none </returns>
        public override MediaHandling.InputTrayCap GetInputTrayCap(string trayName)
        {
            // An InputTrayCap2 is returned through the base return type. Callers that need the
            // second shape's members must cast it back.
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing ComponentOrigin supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing ComponentOrigin supported by the given tray; null if none </returns>
        public override ComponentOrigin[] GetComponentOriginSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.ComponentOriginSupport.ComponentOrigin;
                }
            }
            return null;
        }


        /// <summary>
        /// Return an array containing FeederType supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing FeederType supported by the given tray; null if none </returns>
        public override FeederType[] GetFeederTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.FeederTypeSupport.FeederType;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing the locations supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing the locations supported by the given tray; null if none </returns>
        public override LocationTypeEnum[] GetInputTrayLocationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.InputTrayLocationSupport.InputTrayLocation;
                }
            }
            return null;
        }

        /// <summary>
        /// Return max capacity supported by the given tray
        /// </summary>
        /// <returns> Max capacity supported by the given tray; null if none </returns>
        public override string GetMaxCapacity(string trayName)
        {
            // Reads through MaxCapacitySupport, unlike the base class, which has MaxCapacity
            // directly on the tray.
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MaxCapacitySupport.MaxCapacity;
                }
            }
            return null;
        }

        /// <summary>
        /// Return media feed size range supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Media feed size range supported by the given tray; null if none </returns>
        public override Range GetMediaFeedSizeRange(string trayName)
        {
            // Reads through MediaFeedSizeRangeSupport, where the base class reads
            // MediaFeedSizeRange directly on the tray.
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaFeedSizeRangeSupport.MediaFeedSizeRange;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing MediaSizeName supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing MediaSizeName supported by the given tray; null if none </returns>
        public override string[] GetMediaSizeNameSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaSizeNameSupport.MediaSizeName;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing string identifiers for media types supported by the given tray; null if none 
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing string identifiers for media types supported by the given tray </returns>
        public override string[] GetMediaTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.MediaTypeSupport.MediaType;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing the page orientations supported by the given tray; null if none 
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> Array containing the page orientations supported by the given tray </returns>
        public override PageOrientation[] GetPageOrientationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.PageOrientationSupport.PageOrientation;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing Plex types supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing Plex types supported by the given tray; null if none </returns>
        public override Plex[] GetPlexSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.PlexSupport.Plex;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing tray states supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing tray states supported by the given tray; null if none </returns>
        public override TrayState[] GetTrayStateSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.TrayStateSupport.TrayState;
                }
            }
            return null;
        }

        /// <summary>
        /// Return an array containing tray types supported by the given tray
        /// </summary>
        /// <param name="trayName"> Name of the tray </param>
        /// <returns> An array containing tray types supported by the given tray; null if none </returns>
        public override TrayType[] GetTrayTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTray in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTray.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTray.TrayTypeSupport.TrayType;
                }
            }
            return null;
        }
    }
}
