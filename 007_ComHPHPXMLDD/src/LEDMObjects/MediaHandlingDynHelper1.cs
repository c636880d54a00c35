/*
 * Wraps a MediaHandlingDyn tree and answers per-tray and per-bin questions about it, plus a few
 * device-wide media settings. Input trays are found by comparing each tray's InputBin.ToString()
 * with a caller-supplied name, and output bins by HPOutputBin.ToString(); the first match wins.
 * For each optional tray field, an Is...Supported method reports the field's Specified flag and a
 * Get... method returns the value, throwing InvalidDataException when no tray matches. Setters
 * write straight into the wrapped tree and add a tray or the MediaHandlingInfo node when it is
 * absent, so later reads through this helper see the change.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.IO;
    using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

    public class MediaHandlingDynHelper1 : LedmHelper
    {
        /// <summary>
        /// The tree that every method reads and mutates; the helper keeps no other state, so each
        /// lookup reflects the tree's current contents.
        /// </summary>
        private MediaHandlingDyn _mediaHandlingTreeObj;

        /// <summary>
        /// Stores the given tree without validating it; every later call works on this one object.
        /// </summary>
        public MediaHandlingDynHelper1(MediaHandlingDyn mediaHandlingTreeObj)
        {
            this._mediaHandlingTreeObj = mediaHandlingTreeObj;
        }

        /// <summary>
        /// Returns the element at the given position of the Accessories collection, with no range
        /// check of its own.
        /// </summary>
        public Accessories GetAccessory(int index)
        {
            return this._mediaHandlingTreeObj.Accessories[index];
        }

        /// <summary>
        /// Linear search returning the first tray whose InputBin text equals trayName exactly
        /// (case-sensitive string equality); returns null when none matches, so callers must test
        /// the result.
        /// </summary>
        public InputTray GetInputTray(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false both when the tray is found without the flag and when no tray has that
        /// name, so false alone does not tell the two apart.
        /// </summary>
        public bool IsComponentOriginSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.ComponentOriginSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns whatever the matching tray holds in ComponentOrigin without consulting
        /// ComponentOriginSpecified, so call IsComponentOriginSupported first; throws
        /// InvalidDataException only when no tray name matches.
        /// </summary>
        public ComponentOrigin GetComponentOrigin(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.ComponentOrigin;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or ComponentOrigin is not supported", trayName));
        }

        /// <summary>
        /// Same pattern as IsComponentOriginSupported, reading FeederTypeSpecified.
        /// </summary>
        public bool IsFeederTypeSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.FeederTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as GetComponentOrigin; the value is returned whether or not
        /// FeederTypeSpecified is set.
        /// </summary>
        public FeederType GetFeederType(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.FeederType;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or FeederType is not supported", trayName));
        }

        /// <summary>
        /// Same pattern as the other Is...Supported methods, reading InputTrayLocationSpecified.
        /// </summary>
        public bool IsInputTrayLocationSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.InputTrayLocationSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored location even if InputTrayLocationSpecified is false; throws only for
        /// an unknown tray name.
        /// </summary>
        public LocationTypeEnum GetInputTrayLocation(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.InputTrayLocation;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or InputTrayLocation is not supported", trayName));
        }

        /// <summary>
        /// Private variant of GetInputTray that also accepts a missing InputTray array and returns
        /// null for it, so the media size and type accessors can read a tree with no trays yet and
        /// the setters can then fill it.
        /// </summary>
        private InputTray GetInputBin(string trayName)
        {
            if (this._mediaHandlingTreeObj.InputTray == null)
            {
                return null;
            }
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null both for an unknown tray and for a tray whose MediaSizeName is unset, so
        /// null alone does not tell which.
        /// </summary>
        public string GetMediaSizeName(string trayName)
        {
            InputTray inputBin = this.GetInputBin(trayName);
            if (inputBin != null)
            {
                return inputBin.MediaSizeName;
            }
            return null;
        }

        /// <summary>
        /// Updates or inserts the media size for a tray. The InputBin value becomes the same string
        /// key the lookups use. An existing tray is updated in place; otherwise a new tray holding
        /// only InputBin and MediaSizeName is added.
        /// </summary>
        public void SetMediaSizeName(string mediaSizeName, InputBin inputBin)
        {
            InputTray tray = this.GetInputBin(inputBin.ToString());
            if (tray != null)
            {
                tray.MediaSizeName = mediaSizeName;
            }
            else if (this._mediaHandlingTreeObj.InputTray == null)
            {
                // No trays yet: create a one-element array so the tree holds exactly the new tray.
                this._mediaHandlingTreeObj.InputTray = new InputTray[1];
                this._mediaHandlingTreeObj.InputTray[0] = new InputTray();
                this._mediaHandlingTreeObj.InputTray[0].InputBin = inputBin;
                this._mediaHandlingTreeObj.InputTray[0].MediaSizeName = mediaSizeName;
            }
            else
            {
                // Grows the array by one and keeps the order. For example, with 3 trays the 3 are
                // copied aside, a 4-element array replaces the original, the 3 are copied back to
                // indexes 0–2, and the new tray goes in index 3.
                InputTray[] destinationArray = new InputTray[this._mediaHandlingTreeObj.InputTray.Length];
                Array.Copy(this._mediaHandlingTreeObj.InputTray, destinationArray, this._mediaHandlingTreeObj.InputTray.Length);
                this._mediaHandlingTreeObj.InputTray = new InputTray[this._mediaHandlingTreeObj.InputTray.Length + 1];
                Array.Copy(destinationArray, this._mediaHandlingTreeObj.InputTray, destinationArray.Length);
                // The appended tray has only InputBin and MediaSizeName set; its other fields and
                // Specified flags keep their defaults.
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1] = new InputTray();
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1].InputBin = inputBin;
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1].MediaSizeName = mediaSizeName;
            }
        }

        /// <summary>
        /// Same null rules as GetMediaSizeName, applied to MediaType.
        /// </summary>
        public string GetMediaType(string trayName)
        {
            InputTray inputBin = this.GetInputBin(trayName);
            if (inputBin != null)
            {
                return inputBin.MediaType;
            }
            return null;
        }

        /// <summary>
        /// Mirrors SetMediaSizeName step for step but stores MediaType; a tray created here gets no
        /// MediaSizeName.
        /// </summary>
        public void SetMediaType(string mediaType, InputBin inputBin)
        {
            InputTray tray = this.GetInputBin(inputBin.ToString());
            if (tray != null)
            {
                tray.MediaType = mediaType;
            }
            else if (this._mediaHandlingTreeObj.InputTray == null)
            {
                this._mediaHandlingTreeObj.InputTray = new InputTray[1];
                this._mediaHandlingTreeObj.InputTray[0] = new InputTray();
                this._mediaHandlingTreeObj.InputTray[0].InputBin = inputBin;
                this._mediaHandlingTreeObj.InputTray[0].MediaType = mediaType;
            }
            else
            {
                InputTray[] destinationArray = new InputTray[this._mediaHandlingTreeObj.InputTray.Length];
                Array.Copy(this._mediaHandlingTreeObj.InputTray, destinationArray, this._mediaHandlingTreeObj.InputTray.Length);
                this._mediaHandlingTreeObj.InputTray = new InputTray[this._mediaHandlingTreeObj.InputTray.Length + 1];
                Array.Copy(destinationArray, this._mediaHandlingTreeObj.InputTray, destinationArray.Length);
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1] = new InputTray();
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1].InputBin = inputBin;
                this._mediaHandlingTreeObj.InputTray[this._mediaHandlingTreeObj.InputTray.Length - 1].MediaType = mediaType;
            }
        }

        /// <summary>
        /// Reads PageOrientationSpecified of the first matching tray; returns false when the name
        /// is unknown.
        /// </summary>
        public bool IsPageOrientationSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.PageOrientationSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored orientation regardless of PageOrientationSpecified; throws only for
        /// an unknown tray name.
        /// </summary>
        public PageOrientation GetPageOrientation(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.PageOrientation;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or PageOrientation is not supported", trayName));
        }

        /// <summary>
        /// Reads PlexSpecified of the first matching tray; returns false when the name is unknown.
        /// </summary>
        public bool IsPlexSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.PlexSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored Plex value even when PlexSpecified is false; check IsPlexSupported
        /// first.
        /// </summary>
        public Plex GetPlex(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.Plex;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or Plex is not supported", trayName));
        }

        /// <summary>
        /// Reads TrayStateSpecified of the first matching tray; returns false when the name is
        /// unknown.
        /// </summary>
        public bool IsTrayStateSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.TrayStateSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored state regardless of TrayStateSpecified; throws only for an unknown
        /// tray name.
        /// </summary>
        public TrayState GetTrayState(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.TrayState;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or TrayState is not supported", trayName));
        }

        /// <summary>
        /// Reads TrayTypeSpecified of the first matching tray; returns false when the name is
        /// unknown.
        /// </summary>
        public bool IsTrayTypeSupported(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.TrayTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored tray type regardless of TrayTypeSpecified; throws only for an unknown
        /// tray name.
        /// </summary>
        public TrayType GetTrayType(string trayName)
        {
            foreach (InputTray tray in this._mediaHandlingTreeObj.InputTray)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.TrayType;
                }
            }
            throw new InvalidDataException(string.Format("Tray name, {0}, is not valid or TrayType is not supported", trayName));
        }

        /// <summary>
        /// The device-wide getters from here on read MediaHandlingInfo directly; only the setters
        /// create that node when it is missing.
        /// </summary>
        public InputBin DefaultInputTray
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.DefaultInputTray;
            }
        }

        public string DefaultOutputBin
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.DefaultOutputBin;
            }
        }

        /// <summary>
        /// Mirrors MediaOutActionTypeSpecified, which the MediaOutActionType setter sets to true.
        /// </summary>
        public bool MediaOutActionTypeSupported
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionTypeSpecified;
            }
        }

        public MediaOutActionType MediaOutActionType
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionType;
            }
            // Creates MediaHandlingInfo if the tree lacks it, then stores the value and marks it
            // specified, so MediaOutActionTypeSupported reports true afterwards.
            set
            {
                if (this._mediaHandlingTreeObj.MediaHandlingInfo == null)
                {
                    this._mediaHandlingTreeObj.MediaHandlingInfo = new MediaHandlingInfo();
                }
                this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionType = value;
                this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionTypeSpecified = true;
            }
        }

        public bool MediaOutTimeSupported
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTimeSpecified;
            }
        }

        public int MediaOutTime
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTime;
            }
            // Same create-then-mark sequence as MediaOutActionType; any int is accepted without a
            // range check.
            set
            {
                if (this._mediaHandlingTreeObj.MediaHandlingInfo == null)
                {
                    this._mediaHandlingTreeObj.MediaHandlingInfo = new MediaHandlingInfo();
                }
                this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTime = value;
                this._mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTimeSpecified = true;
            }
        }

        /// <summary>
        /// Returns the count stored in the info node, not one derived from the InputTray array, so
        /// it can differ from the trays actually present; the media setters above do not update it.
        /// </summary>
        public int NumOfInputTrays
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.NumOfInputTrays;
            }
        }

        public int NumOfOutputBins
        {
            get
            {
                return this._mediaHandlingTreeObj.MediaHandlingInfo.NumOfOutputBins;
            }
        }

        /// <summary>
        /// Output bins are keyed by HPOutputBin text; returns null when no bin matches.
        /// </summary>
        public OutputBin GetOutputBin(string binName)
        {
            foreach (OutputBin bin in this._mediaHandlingTreeObj.OutputBin)
            {
                if (bin.HPOutputBin.ToString().Equals(binName))
                {
                    return bin;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the matching bin's function-type array, which may itself be null or empty;
        /// throws InvalidDataException only when no bin name matches.
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] GetMediaHandlingDeviceFunctionType(string binName)
        {
            foreach (OutputBin bin in this._mediaHandlingTreeObj.OutputBin)
            {
                if (bin.HPOutputBin.ToString().Equals(binName))
                {
                    return bin.MediaHandlingDeviceFunctionType;
                }
            }
            throw new InvalidDataException(string.Format("Bin name, {0}, is not valid or OutputBin is not supported", binName));
        }
    }
}
