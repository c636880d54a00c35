/*
 * Wraps one media tree object and exposes its print mode settings, optimization feature flags,
 * transfer belt settings and default media values as typed members. Print mode settings live in
 * two arrays: a basic one matched by media type alone, and an extended one matched by media type
 * and kind of setting. SetPrintModeSetting runs the same private lookup that GetPrintModeSetting
 * uses, then either updates the found entry in place or appends a new entry at the end of the
 * right array. Feature flag getters read the feature array on the tree's optimize container. Their
 * setters, and the EnabledFeatures setter, pass to base-class methods instead, and PrepareXmlData
 * copies the base-class feature list onto the tree. Setters that need the optimize container
 * create it on first use, so callers do not have to build it first.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Media;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>Defines a helper managing a media</summary>
    public class MediaDynHelper1 : LedmHelper
    {
        /// <summary>
        /// The media tree object every member reads and writes. It is assigned only in the
        /// constructor and never replaced afterwards, so all members work on the same object.
        /// </summary>
        private Com.HP.HPXML.DD.LEDMObjects.Media.MediaDyn _mediaTreeObj;
        
        /// <summary>
        /// Stores the given tree object without a null check. A null argument only shows up later,
        /// on the first member that reads through the field.
        /// </summary>
        public MediaDynHelper1(MediaDyn mediaTreeObj)
            : base()
        {
            this._mediaTreeObj = mediaTreeObj;
        }
        
        /// <summary>
        /// Copies the feature list held by the base class onto the tree. When GetEnabledFeatures
        /// returns null, the tree is left as it is and any feature array already there is kept.
        /// Otherwise the optimize container is created if missing, and its feature array is
        /// replaced by the returned one.
        /// </summary>
        public override void PrepareXmlData()
        {
            ProductFeatures[] enabledFeatures = this.GetEnabledFeatures();
            if (enabledFeatures != null)
            {
                // Creating the container first keeps the assignment below from dereferencing null
                // on a tree that had no optimize settings yet.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp =
                        new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }

                // The array is assigned as returned, with no copy or merge, so any feature entries
                // the tree held before are dropped.
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures = enabledFeatures;
            }
        }
        
        /// <summary>Gets the margins therein the printer can print without changing
        /// the auto duplex mode</summary>
        public Margins AutoDuplexMargin
        {
            // Read-only pass-through. The Margins value comes straight from the tree and there is
            // no setter in this class.
            get { return this._mediaTreeObj.AutoDuplexMargin; }
        }

        /// <summary>Gets the specific print mode setting of the type of item for the
        /// media by its type name</summary>
        /// <param name="printModeType">Specifies the type of print mode</param>
        /// <param name="mediaType">Specifies the name of the media's type</param>
        /// <returns>The value as string or null if there isn't a setting</returns>
        public string GetPrintModeSetting(ItemChoiceType printModeType, string mediaType)
        {
            // Returns the stored value's ToString(). For a value stored by SetPrintModeSetting,
            // which is an enum value, that is its member name. This is the same form
            // SetPrintModeSetting accepts through Enum.Parse, so a value read here can be written
            // back unchanged.
            PrintModeSetting specificSetting = this.GetInternalPrintModeSetting(printModeType, mediaType);
            if (specificSetting != null)
                return specificSetting.Item.ToString();
            else
                return null;
        }
        
        /// <summary>
        /// Finds the first entry of the wanted kind whose media type equals the given name;
        /// string.Equals is ordinal and case-sensitive. Returns null when the group object is
        /// missing, when no entry matches, or when the kind is not one of the five handled values.
        /// Both public print mode methods depend on it, so changing how it matches changes both
        /// reading and updating.
        /// </summary>
        private PrintModeSetting GetInternalPrintModeSetting(ItemChoiceType printModeType, string mediaType)
        {
            switch(printModeType)
            {
                // Basic entries are matched by media type only, and ItemElementName is not
                // compared. The first basic entry for a media type is returned whatever its
                // element name.
                case ItemChoiceType.BasicPrintModeSetting:
                    if (this._mediaTreeObj.BasicPrintModeSettings != null)
                    {
                        // Scans in array order and stops at the first match, so for equal media
                        // types an earlier entry hides a later one.
                        foreach(PrintModeSetting ps in this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode)
                            if (ps.MediaType.Equals(mediaType))
                                return ps;
                    }
                    break;
                // The four extended kinds share one array, so an entry must match both media type
                // and ItemElementName. Example: with a fusing entry and a toner entry for the same
                // media type, asking for TonerPrintModeSetting skips the fusing one and returns
                // the toner one.
                case ItemChoiceType.DuplexTransferPrintModeSetting:
                case ItemChoiceType.FusingPrintModeSetting:
                case ItemChoiceType.TonerPrintModeSetting:
                case ItemChoiceType.TransferPrintModeSetting:
                    if (this._mediaTreeObj.ExtendedPrintModeSettings != null)
                    {
                        foreach (PrintModeSetting ps in this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode)
                            if (ps.MediaType.Equals(mediaType) && ps.ItemElementName == printModeType)
                                return ps;
                    }
                    break;
            }
            // Reached when nothing matched, or when printModeType is outside the handled cases.
            return null;
        }

        /// <summary>Sets the specific print mode setting of the type of item for the media
        /// by its type name</summary>
        /// <param name="printModeType">Specifies the type of print mode</param>
        /// <param name="mediaType">Specifies the name of the media's type</param>
        /// <param name="deviceValue">The print mode value as string of the device enum</param>
        public void SetPrintModeSetting(ItemChoiceType printModeType, string mediaType, string deviceValue)
        {
            // This lookup decides between updating and appending. A found entry is changed in
            // place and the array keeps its length, so repeated calls for the same kind and media
            // type never add a second entry.
            PrintModeSetting existingSetting = this.GetInternalPrintModeSetting(printModeType, mediaType);
            if (existingSetting != null)
            {
                // The existing entry gets the value parsed through Enum.Parse, the same way as the
                // add path below.
                existingSetting.Item = Enum.Parse(this.GetPrintModeType(printModeType), deviceValue);
                // If Enum.Parse throws, the exception leaves the method before Item is assigned,
                // so the old value stays in place.
                return;
            }
            else
            {
                // No entry exists yet. Each case parses the value first, then makes room for one
                // more entry at the end of its array, then fills that last slot. Any other
                // printModeType matches no case, so the call returns with the tree unchanged and
                // no exception.
                switch (printModeType)
                {
                    // Basic settings go into the BasicPrintMode array of the
                    // BasicPrintModeSettings group, which is separate from the extended array.
                    case ItemChoiceType.BasicPrintModeSetting:
                        object basicItem = Enum.Parse(this.GetPrintModeType(printModeType), deviceValue);
                        // Group missing: it is created with a one-element array. The placeholder
                        // entry in that array is overwritten at the end of the case, since Length
                        // - 1 is 0.
                        if (this._mediaTreeObj.BasicPrintModeSettings == null)
                        {
                            this._mediaTreeObj.BasicPrintModeSettings = new Com.HP.HPXML.DD.LEDMObjects.Media.BasicPrintModeSettings();
                            this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[1];
                            this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode[0] = new PrintModeSetting();
                        }
                        else
                        {
                            // The group exists but its array is missing. A one-slot array is
                            // created here, and the new setting fills its only slot.
                            if (this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode == null)
                            {
                                // Same one-slot setup as above: index 0 is the free slot that the
                                // write at the end of the case fills.
                                this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[1];
                                this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode[0] = new PrintModeSetting();
                            }
                            else
                            {
                                // Grows the array by one. The old entries are copied aside, a new
                                // array one element longer is assigned, and the old entries are
                                // copied back to the front, leaving the last slot null. Example:
                                // two entries give a new array of length 3, with indexes 0 and 1
                                // copied and index 2 free for the new setting.
                                PrintModeSetting[] existingItems = new PrintModeSetting[this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length];
                                Array.Copy(this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode, existingItems, this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length);
                                this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length + 1];
                                Array.Copy(existingItems, this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode, existingItems.Length);
                            }
                        }
                        // The new entry carries the media type, the parsed value and the element
                        // name. These are the same fields the lookup compares and
                        // GetPrintModeSetting reads back.
                        PrintModeSetting basicSetting = new PrintModeSetting();
                        basicSetting.MediaType = mediaType;
                        // Enum.Parse is case-sensitive and throws ArgumentException for a name
                        // that is not in the enum, or ArgumentNullException when deviceValue is
                        // null. It runs at the start of this case, before the array is touched.
                        basicSetting.Item = basicItem;
                        // ItemElementName is stored on basic entries too, although the basic
                        // lookup compares only the media type.
                        basicSetting.ItemElementName = printModeType;
                        // Writes into the last index, which is the free slot made in each of the
                        // three branches above.
                        this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode[this._mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length - 1] = basicSetting;
                        break;
                    // All four extended kinds share the single ExtendedPrintMode array. They
                    // differ only in ItemElementName and in the enum type chosen by
                    // GetPrintModeType.
                    case ItemChoiceType.DuplexTransferPrintModeSetting:
                    case ItemChoiceType.FusingPrintModeSetting:
                    case ItemChoiceType.TonerPrintModeSetting:
                    case ItemChoiceType.TransferPrintModeSetting:
                        // The parse result depends on the kind. For example,
                        // DuplexTransferPrintModeSetting is parsed against the
                        // TransferPrintModeSetting enum, as GetPrintModeType maps it.
                        object extendedItem = Enum.Parse(this.GetPrintModeType(printModeType), deviceValue);
                        // Same three-way handling as the basic case: create the group and a
                        // one-slot array, create a missing array, or grow an existing array by
                        // one.
                        if (this._mediaTreeObj.ExtendedPrintModeSettings == null)
                        {
                            this._mediaTreeObj.ExtendedPrintModeSettings = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeSettings();
                            this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[1];
                            this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode[0] = new PrintModeSetting();
                        }
                        else
                        {
                            if (this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode == null)
                            {
                                this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[1];
                                this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode[0] = new PrintModeSetting();
                            }
                            else
                            {
                                // Example: an array of 4 extended entries becomes 5 long. Entries
                                // 0 to 3 keep their order and index 4 receives the new setting, so
                                // existing entries never move.
                                PrintModeSetting[] existingItems = new PrintModeSetting[this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length];
                                Array.Copy(this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode, existingItems, this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length);
                                this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length + 1];
                                Array.Copy(existingItems, this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode, existingItems.Length);
                            }
                        }
                        PrintModeSetting newSetting = new PrintModeSetting();
                        newSetting.MediaType = mediaType;
                        // Takes the enum type from GetPrintModeType. An unknown name throws at the
                        // start of this case, before the array has grown.
                        newSetting.Item = extendedItem;
                        newSetting.ItemElementName = printModeType;
                        // The new entry is appended after all existing ones. Because the lookup
                        // returns the first match, and this method only appends when no match
                        // exists, it never creates two entries with the same media type and
                        // element name.
                        this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode[this._mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length - 1] = newSetting;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Maps a kind of setting to the enum type that Enum.Parse uses for its value.
        /// DuplexTransferPrintModeSetting and TransferPrintModeSetting both map to
        /// TransferPrintModeSetting, so the two accept the same names. Any other kind throws
        /// NotSupportedException with the kind's name in the message.
        /// </summary>
        private Type GetPrintModeType(ItemChoiceType itemChoice)
        {
            switch (itemChoice)
            {
                case ItemChoiceType.BasicPrintModeSetting:
                    return typeof(BasicPrintModeSetting);
                case ItemChoiceType.DuplexTransferPrintModeSetting:
                    return typeof(TransferPrintModeSetting);
                case ItemChoiceType.TransferPrintModeSetting:
                    return typeof(TransferPrintModeSetting);
                case ItemChoiceType.FusingPrintModeSetting:
                    return typeof(FusingPrintModeSetting);
                case ItemChoiceType.TonerPrintModeSetting:
                    return typeof(TonerPrintModeSetting);
                default:
                    throw new NotSupportedException(String.Format("hpLedmMediaDyn.GetPrintModeType(): type {0} not supported", itemChoice.ToString()));
            }
        }

        #region Properties of extended print mode settings

        /// <summary>Indicate if the registration optimize is enabled</summary>
        public virtual bool RegistrationOptimizeEnabled
        {
            get
            {
                // True only when the optimize container exists and GetSupportedEnabledFeature
                // reports registrationOptimize in its feature array. A missing container gives
                // false rather than an exception. The other flag getters below follow this
                // pattern, each with its own ProductFeatures member.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.registrationOptimize, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                // The setter does not touch the tree. It passes the feature to the base-class add
                // or remove method, and PrepareXmlData is the step in this class that copies the
                // base-class list onto the tree. The same holds for every flag setter below.
                if (value)
                    this.AddEnabledFeature(ProductFeatures.registrationOptimize);
                else
                    this.RemoveEnabledFeature(ProductFeatures.registrationOptimize);
            }
        }
        /// <summary>Indicate if the jam reduction optimize is enabled</summary>
        public virtual bool JamReductionOptimizeEnabled
        {
            get
            {
                // Reads the tree's array even when the base-class list has already been changed
                // through the setter. Getter and setter work on different data, as in every flag
                // here.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.jamReductionOptimize);
                else
                    this.RemoveEnabledFeature(ProductFeatures.jamReductionOptimize);
            }
        }
        /// <summary>Indicate if the extra drum cleaning is enabled</summary>
        public virtual bool ExtraDrumCleaningEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                // True and false go to two different base-class calls, so setting the same value
                // twice calls the same method twice.
                if (value)
                    this.AddEnabledFeature(ProductFeatures.extraDrumCleaning);
                else
                    this.RemoveEnabledFeature(ProductFeatures.extraDrumCleaning);
            }
        }
        /// <summary>Indicate if the CaCO3 paper optimization is enabled</summary>
        public virtual bool CaCO3PaperOptimizationEnabled
        {
            get
            {
                // The ProductFeatures member is CaCO3PaperOptimization, written with the same
                // capitals as the property name.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.CaCO3PaperOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.CaCO3PaperOptimization);
            }
        }
        /// <summary>Indicate if the thin transparency optimization is enabled</summary>
        public virtual bool ThinTransparencyOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.thinTransparencyOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.thinTransparencyOptimization);
            }
        }
        /// <summary>Indicate if the humid gloss film optimization is enabled</summary>
        public virtual bool HumidGlossFilmOptimizationEnabled
        {
            get
            {
                // As with the other flags, the property is virtual, so a derived class can change
                // how this one flag is read or written without affecting the rest.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.humidGlossFilmOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.humidGlossFilmOptimization);
            }
        }
        /// <summary>Indicate if the humid transparency optimization is enabled</summary>
        public virtual bool HumidTransparencyOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.humidTransparencyOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.humidTransparencyOptimization);
            }
        }
        /// <summary>Indicate if the envelope wrinkle reduction is enabled</summary>
        public virtual bool EnvelopeWrinkleReductionEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.envelopeWrinkleReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.envelopeWrinkleReduction);
            }
        }
        /// <summary>Indicate if the background toner optimization is enabled</summary>
        public virtual bool BackgroundTonerEnabled
        {
            get
            {
                // Tied to ProductFeatures.backgroundToner. The next property uses
                // backgroundTonerMoreOptimize, so the two flags read and write separate feature
                // members.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.backgroundToner, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.backgroundToner);
                else
                    this.RemoveEnabledFeature(ProductFeatures.backgroundToner);
            }
        }
        /// <summary>Indicate if the background fine streak reduction is enabled</summary>
        public virtual bool BackgroundFineStreakReductionEnabled
        {
            get
            {
                // Uses ProductFeatures.backgroundTonerMoreOptimize, whose name differs from this
                // property's name. Code that maps property names to feature names must take this
                // pair into account.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize);
                else
                    this.RemoveEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize);
            }
        }
        /// <summary>Indicate if the color registration optimization is enabled</summary>
        public virtual bool ColorRegistrationOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.colorRegistrationOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.colorRegistrationOptimization);
            }
        }
        /// <summary>Indicate if the drum banding optimization is enabled</summary>
        public virtual bool DrumBandingEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.drumBanding, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.drumBanding);
                else
                    this.RemoveEnabledFeature(ProductFeatures.drumBanding);
            }
        }
        /// <summary>Indicate if the re-transfer optimization is enabled</summary>
        public virtual bool ReTransferOptimizeEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.reTransferOptimize);
                else
                    this.RemoveEnabledFeature(ProductFeatures.reTransferOptimize);
            }
        }
        /// <summary>Indicate if the tray 1 contamination reduction is enabled</summary>
        public virtual bool Tray1ContaminationReductionEnabled
        {
            get
            {
                // Uses ProductFeatures.tray1Optimize, another flag whose feature member name does
                // not follow its property name.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.tray1Optimize, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.tray1Optimize);
                else
                    this.RemoveEnabledFeature(ProductFeatures.tray1Optimize);
            }
        }
        /// <summary>Indicate if the gloss stability optimization is enabled</summary>
        public virtual bool GlossStabilityOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.glossStabilityOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.glossStabilityOptimization);
            }
        }
        /// <summary>Indicate if the low line voltage optimization is enabled</summary>
        public virtual bool LowLineVoltageOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.lowLineVoltageOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.lowLineVoltageOptimization);
            }
        }
        /// <summary>Indicate if the low temperature environment optimization is enabled</summary>
        public virtual bool LowTemperatureEnvironmentOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization);
            }
        }
        /// <summary>Indicate if the light paper wrap jam reduction is enabled</summary>
        public virtual bool LightPaperWrapJamReductionEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.lightPaperWrapJamReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.lightPaperWrapJamReduction);
            }
        }
        /// <summary>Indicate if the gloss paper or transparency wrap jam reduction is enabled</summary>
        public virtual bool GlossPaperOrTransparencyWrapJamReductionEnabled
        {
            get
            {
                // Checks one combined feature member, so gloss paper and transparency cannot be
                // told apart through this flag.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction);
            }
        }
        /// <summary>Indicate if the low coverage drum cleaning is enabled</summary>
        public virtual bool LowCoverageDrumCleaningOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization);
            }
        }
        /// <summary>Indicate if the monochrome banding reduction is enabled</summary>
        public virtual bool MonochromeBandingReductionEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.monochromeBandingReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.monochromeBandingReduction);
            }
        }
        /// <summary>Indicate if the transfer mottle reduction is enabled</summary>
        public virtual bool TransferMottleReductionEnabled
        {
            get
            {
                // A null feature array on an existing container is passed to
                // GetSupportedEnabledFeature as it is; no check for it is made here.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.transferMottleReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.transferMottleReduction);
            }
        }
        /// <summary>Indicate if the duplex condensation reduction is enabled</summary>
        public virtual bool DuplexCondensationReductionEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.duplexCondensationReduction);
                else
                    this.RemoveEnabledFeature(ProductFeatures.duplexCondensationReduction);
            }
        }
        /// <summary>Indicate if the high coverage continuous printing optimization is enabled</summary>
        public virtual bool HighCoverageContinuousPrintingOptimizationEnabled
        {
            get
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings != null
                    && this.GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization, this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.AddEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization);
                else
                    this.RemoveEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization);
            }
        }
        /// <summary>
        /// Reads come from the tree's optimize container, and writes go to SetEnabledFeatures in
        /// the base class.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get
            {
                // Returns null when the optimize container is missing, like the individual
                // feature flags return false.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                    return null;
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures;
            }
            // The value, including null, is passed to SetEnabledFeatures as given. This setter
            // itself does not write the tree.
            set
            {
                this.SetEnabledFeatures(value);
            }
        }
        #region extended print mode settings for transfer

        /// <summary>Gets/sets the transfer belt cleaning print mode setting</summary>
        public virtual TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
        {
            // Reads the value from the optimize container that the setter below creates on demand.
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaning;
            }
            // Creates the optimize container when missing, then stores the value and sets
            // TransferBeltCleaningSpecified to true. Each transfer belt setter below does the same
            // for its own member and flag. None of them ever sets a flag back to false, whatever
            // value is given.
            set
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaning = value;
                // The flag is set after the value, so both are updated together on each call.
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningSpecified = true;
            }
        }

        /// <summary>Gets/sets the transfer belt cleaning voltage</summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
        {
            // Uses the same voltage type as the four per-color voltages below, but keeps its own
            // member and its own specified flag.
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltage;
            }
            set
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltage = value;
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltageSpecified = true;
            }
        }

        /// <summary>Gets/sets the transfer belt voltage for cyan</summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
        {
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageC;
            }
            // Each color has its own value and specified flag, so setting cyan leaves K, M and Y
            // and their flags as they were.
            set
            {
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageC = value;
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageCSpecified = true;
            }
        }

        /// <summary>Gets/sets the transfer belt voltage for black</summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
        {
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageK;
            }
            set
            {
                // Creating the container here means assigning a single color voltage is enough to
                // bring an empty optimize container into the tree.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageK = value;
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageKSpecified = true;
            }
        }

        /// <summary>Gets/sets the transfer belt voltage for magenta</summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
        {
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageM;
            }
            set
            {
                // Same container-on-demand step as for the other colors.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageM = value;
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageMSpecified = true;
            }
        }

        /// <summary>Gets/sets the transfer belt voltage for yellow</summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
        {
            get
            {
                return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageY;
            }
            set
            {
                // Last of the per-color setters, with the same container step and the same one-way
                // flag.
                if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings objTmp = new Com.HP.HPXML.DD.LEDMObjects.Media.ExtendedPrintModeOptimizeSettings();
                    this._mediaTreeObj.ExtendedPrintModeOptimizeSettings = objTmp;
                }
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageY = value;
                this._mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageYSpecified = true;
            }
        }
        
        #endregion
        #endregion

        /// <summary>Gets/sets the default name of the media size</summary>
        public string DefaultMediaSizeName
        {
            // Plain pass-through to the tree's MediaSizeName. No check that the name is known is
            // made here, and null is stored as given.
            get { return this._mediaTreeObj.MediaSizeName; }
            set { this._mediaTreeObj.MediaSizeName = value; }
        }
        /// <summary>Gets/sets the default name of the media type</summary>
        public string DefaultMediaTypeName
        {
            // Reads and writes the tree's top-level MediaType. This is separate from the per-entry
            // MediaType that the print mode lookup compares.
            get { return this._mediaTreeObj.MediaType; }
            set { this._mediaTreeObj.MediaType = value; }
        }
        /// <summary>Gets the minimalized margin</summary>
        public Margins MinimalizedMargin
        {
            // Read-only; the Margins value is returned from the tree as it is.
            get { return this._mediaTreeObj.MinimalizedMargin; }
        }
        /// <summary>Gets the oversprayvalues</summary>
        public Margins OversprayValue
        {
            // Read-only, like the other Margins properties here; the tree cannot be changed
            // through this member.
            get { return this._mediaTreeObj.OversprayValue; }
        }
        /// <summary>Gets the printable area margin</summary>
        public Margins PrintableAreaMargin
        {
            // Read-only; null is returned if the tree holds no printable area margin.
            get { return this._mediaTreeObj.PrintableAreaMargin; }
        }
    }
}
