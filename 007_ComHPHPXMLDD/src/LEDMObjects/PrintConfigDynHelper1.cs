/*
 * Wraps a print configuration tree object and exposes its settings as flat properties that read
 * and write that object directly. Setters for value-typed settings also raise the matching
 * Specified flag so the XML serializer writes the element, and the matching Supported properties
 * read those flags, or a null check, to report whether the tree carries the setting. Feature
 * toggles go through the LedmHelper base's add, remove and lookup methods. PrepareXmlData is where
 * HandleEnabledFeatures copies the base's collected feature list back into the tree. PCL5 and
 * PrintDensity setters create their containers on demand.
 */
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.LEDMObjects {
    /// <summary>
    /// Derives from LedmHelper, whose GetSupportedEnabledFeature, AddEnabledFeature,
    /// RemoveEnabledFeature, SetEnabledFeatures and GetEnabledFeatures hold the feature-list logic;
    /// this class only binds them to the print tree.
    /// </summary>
    public class PrintConfigDynHelper1 : LedmHelper  {
        /// <summary>
        /// Held by reference, not copied: every getter and setter here reads or mutates the
        /// caller's tree, so changes appear in whatever later serializes that object.
        /// </summary>
        private PrintConfig.PrintConfigDyn _printConfigTreeObj;
        public PrintConfigDynHelper1(PrintConfig.PrintConfigDyn printConfigTreeObj) {
            this._printConfigTreeObj = printConfigTreeObj;
        }
    
        /// <summary>
        /// Call this before the tree is serialized; it is the step that moves the base's feature
        /// list into the tree's EnabledFeatures.
        /// </summary>
        public override void PrepareXmlData() {
            this.HandleEnabledFeatures();
        }
        public string BitsPerPixel {
            get {
                return this._printConfigTreeObj.BitsPerPixel;
            }
        }
        
        public string ColorBitsPerPixel {
            get {
                return this._printConfigTreeObj.ColorBitsPerPixel;
            }
        }
        /// <summary>
        /// Reads the flag, not the value: true once the DefaultCourier setter runs, or when the
        /// tree was read from XML that carried the element.
        /// </summary>
        public bool DefaultCourierSupported {
            get {
                return this._printConfigTreeObj.DefaultCourierSpecified;
            }
        }
        
        public DefaultCourier DefaultCourier {
            get {
                return this._printConfigTreeObj.DefaultCourier;
            }
            // Raising the flag is what makes the serializer emit the element; assigning the value
            // alone would leave it out of the XML.
            set {
                this._printConfigTreeObj.DefaultCourier = value;
                this._printConfigTreeObj.DefaultCourierSpecified = true;
            }
        }
        
        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation {
            get {
                return this._printConfigTreeObj.DefaultPDLInterpreterOrientation;
            }
            set {
                this._printConfigTreeObj.DefaultPDLInterpreterOrientation = value;
                this._printConfigTreeObj.DefaultPDLInterpreterOrientationSpecified = true;
            }
        }
        
        public int DefaultPrintCopies {
            get {
                return this._printConfigTreeObj.DefaultPrintCopies;
            }
            // Any value, zero included, counts as specified after a set, so a caller cannot write
            // 0 and have the element omitted.
            set {
                this._printConfigTreeObj.DefaultPrintCopies = value;
                this._printConfigTreeObj.DefaultPrintCopiesSpecified = true;
            }
        }
        
        public virtual bool PrintOptionAutoContinueEnabled {
            get {
                // Passes the tree's current EnabledFeatures array to the base lookup; the if/else
                // that follows just returns that result unchanged.
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionAutoContinue, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            // True adds the feature and false removes it through the base helpers; the tree array
            // the getter reads is replaced from GetEnabledFeatures only in PrepareXmlData, so a
            // read before that call sees whatever the tree holds at that moment.
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionAutoContinue);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionAutoContinue);
                }
            }
        }
        
        /// <summary>
        /// Same read and write pattern as PrintOptionAutoContinueEnabled, here for the clone
        /// feature; each toggle below repeats it with its own ProductFeatures value.
        /// </summary>
        public virtual bool PrintOptionCloneEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionClone, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionClone);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionClone);
                }
            }
        }
        
        public virtual bool PrintOptionCollationEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionCollation, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionCollation);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionCollation);
                }
            }
        }
        
        public virtual bool PrintOptionEconomodeEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionEconomode, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionEconomode);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionEconomode);
                }
            }
        }
        
        public virtual bool PrintOptionFastFirstPageOutEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionFastFirstPageOut, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionFastFirstPageOut);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionFastFirstPageOut);
                }
            }
        }
        
        public virtual bool PrintOptionFitToPageEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionFitToPage, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionFitToPage);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionFitToPage);
                }
            }
        }
        
        public virtual bool PrintOptionPclLineTerminationEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionPclLineTermination, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionPclLineTermination);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionPclLineTermination);
                }
            }
        }
        
        public virtual bool PrintOptionWideA4Enabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printOptionWideA4, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printOptionWideA4);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printOptionWideA4);
                }
            }
        }
        
        public virtual bool PrintPostscriptErrorsEnabled {
            get {
                bool enabled = this.GetSupportedEnabledFeature(ProductFeatures.printPostscriptErrors, this._printConfigTreeObj.EnabledFeatures);
                if (enabled) {
                    return true;
                }
                return false;
            }
            set {
                if (value) {
                    this.AddEnabledFeature(ProductFeatures.printPostscriptErrors);
                }
                else {
                    this.RemoveEnabledFeature(ProductFeatures.printPostscriptErrors);
                }
            }
        }
       
        /// <summary>
        /// The getter returns the tree's array, but the setter hands the value to the base's
        /// SetEnabledFeatures instead of assigning the tree here.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures {
            get {
                return this._printConfigTreeObj.EnabledFeatures;
            }
            set {
                this.SetEnabledFeatures(value);
            }
        }
        
        /// <summary>
        /// Same flag-based check as DefaultCourierSupported, for JamRecovery.
        /// </summary>
        public bool JamRecoverySupported {
            get {
                return this._printConfigTreeObj.JamRecoverySpecified;
            }
        }
        
        public JamRecovery JamRecovery {
            get {
                return this._printConfigTreeObj.JamRecovery;
            }
            set {
                this._printConfigTreeObj.JamRecovery = value;
                this._printConfigTreeObj.JamRecoverySpecified = true;
            }
        }
        public int PCL5DefaultLinesPerPage {
            get {
                // Reads PCL5 as it is; the setters below first build an empty PCL5Type when the
                // tree has none, so a write always has somewhere to land.
                return this._printConfigTreeObj.PCL5.DefaultLinesPerPage;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                this._printConfigTreeObj.PCL5.DefaultLinesPerPage = value;
                // Only the int and float PCL5 members get a Specified flag raised here; the string
                // and FontSource setters below raise none.
                this._printConfigTreeObj.PCL5.DefaultLinesPerPageSpecified = true;
            }
        }
        
        public string PCL5DefaultPCLFontHeight {
            get {
                return this._printConfigTreeObj.PCL5.DefaultPCLFontHeight;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                // No flag for this string; a null reference is what keeps the element out of the
                // XML.
                this._printConfigTreeObj.PCL5.DefaultPCLFontHeight = value;
            }
        }
        
        public int PCL5DefaultPCLFontNumber {
            get {
                return this._printConfigTreeObj.PCL5.DefaultPCLFontNumber;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                this._printConfigTreeObj.PCL5.DefaultPCLFontNumber = value;
                this._printConfigTreeObj.PCL5.DefaultPCLFontNumberSpecified = true;
            }
        }
        
        public FontSource PCL5DefaultPCLFontSource {
            get {
                return this._printConfigTreeObj.PCL5.DefaultPCLFontSource;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                // Like the string setters, this writes the value without touching any Specified
                // flag on PCL5.
                this._printConfigTreeObj.PCL5.DefaultPCLFontSource = value;
            }
        }
        
        public float PCL5DefaultPCLFontWidth {
            get {
                return this._printConfigTreeObj.PCL5.DefaultPCLFontWidth;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                this._printConfigTreeObj.PCL5.DefaultPCLFontWidth = value;
                this._printConfigTreeObj.PCL5.DefaultPCLFontWidthSpecified = true;
            }
        }
        
        public string PCL5DefaultPDLInterpreterSymbolSet {
            get {
                return this._printConfigTreeObj.PCL5.DefaultPDLInterpreterSymbolSet;
            }
            set {
                if (this._printConfigTreeObj.PCL5 == null) {
                    this._printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                this._printConfigTreeObj.PCL5.DefaultPDLInterpreterSymbolSet = value;
            }
        }
        
        public PrintConfig.PrintDensitySetting[] PrintDensitySettings {
            get {
                // Returns the same array instance the PrintDensitySetting setter writes into, so a
                // set there shows up in this result.
                return this._printConfigTreeObj.PrintDensity;
            }
        }
        
        public PrintConfig.PrintDensitySetting PrintDensitySetting {
            get {
                // A null array gives null; otherwise only element 0 is exposed, and any later
                // entries are reachable only through PrintDensitySettings.
                if ((this._printConfigTreeObj.PrintDensity == null)) {
                    return null;
                }
                return this._printConfigTreeObj.PrintDensity[0];
            }
            // Each set replaces the first element, the one the getter above returns; a null array
            // becomes length 1.
            set {
                if ((this._printConfigTreeObj.PrintDensity == null)) {
                    this._printConfigTreeObj.PrintDensity = new PrintConfig.PrintDensitySetting[1];
                }
                // SetValue on an existing array keeps its length, so later entries survive; a
                // length-3 array keeps elements 1 and 2 and only index 0 changes.
                this._printConfigTreeObj.PrintDensity.SetValue(value, 0);
            }
        }
        
        public Range PrintOutputScale {
            get {
                return this._printConfigTreeObj.PrintOutputScale;
            }
        }

        /// <summary>
        /// Always false here, paired with ColorResolutionSetting, which reads null and discards
        /// writes; a derived helper has to override both to expose the setting.
        /// </summary>
        public virtual bool ColorResolutionSettingSupported {
            get {
                return false;
            }
        }
        
        public virtual string ColorResolutionSetting {
            get {
                return null;
            }
            set {
            }
        }

        public bool ResolutionSettingSupported {
            get {
                // Tests the string for null instead of a Specified flag, so assigning null through
                // ResolutionSetting makes this false again and any non-null string, empty
                // included, makes it true.
                if ((this._printConfigTreeObj.ResolutionSetting == null)) {
                    return false;
                }
                return true;
            }
        }
        public string ResolutionSetting {
            get {
                return this._printConfigTreeObj.ResolutionSetting;
            }
            set {
                // Sets no flag, unlike the value-typed setters, because the Supported check above
                // looks only at whether the string is null.
                this._printConfigTreeObj.ResolutionSetting = value;
            }
        }
        
        public bool RETSettingSupported {
            get {
                // Same flag-based check as DefaultCourierSupported, for RETSetting.
                return this._printConfigTreeObj.RETSettingSpecified;
            }
        }
        
        public RETValues RETSetting {
            get {
                return this._printConfigTreeObj.RETSetting;
            }
            set {
                this._printConfigTreeObj.RETSetting = value;
                this._printConfigTreeObj.RETSettingSpecified = true;
            }
        }

        private void HandleEnabledFeatures() {
            // The base decides what the collected list holds; this method only transfers it into
            // the tree.
            ProductFeatures[] eArr = GetEnabledFeatures();
            // Leaves the tree's array untouched when the base returns null, so a null from
            // GetEnabledFeatures cannot clear features already present in the tree.
            if (eArr != null) {
                this._printConfigTreeObj.EnabledFeatures = eArr;
            }
            
        }
    }
}
