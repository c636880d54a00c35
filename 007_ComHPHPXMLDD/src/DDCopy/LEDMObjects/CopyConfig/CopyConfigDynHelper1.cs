/*
 * Gives typed access to one CopyConfigDyn tree object. Each property reads or writes that object
 * directly, so a change shows up for every holder of the same tree and goes out when the tree is
 * serialized. For value-typed settings, the setter also raises the matching Specified flag, which
 * XmlSerializer needs before it emits the element. The Supported getters report those flags.
 */
namespace Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig {
    /// <summary>
    /// Wraps one CopyConfigDyn tree and writes every change straight into it. A value counts as
    /// supported when the device sent its element, that is when its Specified flag is set.
    /// </summary>
    public class CopyConfigDynHelper1 : Com.HP.HPXML.DD.LEDMObjects.LedmHelper {
        /// <summary>
        /// Shared with the caller, not copied: the setters below change the caller's tree object in
        /// place.
        /// </summary>
        private CopyConfigDyn _copyConfigTreeObj;

        /// <summary>
        /// There is no null check; with a null tree, every property access throws
        /// NullReferenceException.
        /// </summary>
        public CopyConfigDynHelper1(CopyConfigDyn copyConfigTreeObj) {
            this._copyConfigTreeObj = copyConfigTreeObj;
        }

        /// <summary>
        /// When the device sent no element, this returns 0, which looks the same as a real 0; check
        /// DefaultLighterDarkerSupported first.
        /// </summary>
        public int DefaultLighterDarker {
            get {
                return this._copyConfigTreeObj.DefaultLighterDarker;
            }
            set {
                this._copyConfigTreeObj.DefaultLighterDarker = value;
                // Without this flag, XmlSerializer would leave the element out and the new value
                // would never reach the printer.
                this._copyConfigTreeObj.DefaultLighterDarkerSpecified = true;
            }
        }

        /// <summary>
        /// This only reads the flag, so it also turns true once the setter above has run, whatever
        /// the device sent.
        /// </summary>
        public bool DefaultLighterDarkerSupported {
            get {
                return this._copyConfigTreeObj.DefaultLighterDarkerSpecified;
            }
        }

        /// <summary>
        /// String settings carry no Specified flag. A null value is left out on serialization, so
        /// null here means absent, and there is no Supported property.
        /// </summary>
        public string DefaultMediaSizeName {
            get {
                return this._copyConfigTreeObj.DefaultMediaSizeName;
            }
            set {
                this._copyConfigTreeObj.DefaultMediaSizeName = value;
            }
        }

        public string DefaultMediaType {
            get {
                return this._copyConfigTreeObj.DefaultMediaType;
            }
            set {
                this._copyConfigTreeObj.DefaultMediaType = value;
            }
        }

        /// <summary>
        /// There is no range check: zero or a negative count is stored and marked specified. For
        /// example, setting 3 stores 3 and sets DefaultNumberOfCopiesSpecified to true.
        /// </summary>
        public int DefaultNumberOfCopies {
            get {
                return this._copyConfigTreeObj.DefaultNumberOfCopies;
            }
            set {
                this._copyConfigTreeObj.DefaultNumberOfCopies = value;
                this._copyConfigTreeObj.DefaultNumberOfCopiesSpecified = true;
            }
        }

        public bool DefaultNumberOfCopiesSupported {
            get {
                return this._copyConfigTreeObj.DefaultNumberOfCopiesSpecified;
            }
        }

        /// <summary>
        /// Stored as given, with no check against the values the device accepts.
        /// </summary>
        public string DefaultOptimize {
            get {
                return this._copyConfigTreeObj.DefaultOptimize;
            }
            set {
                this._copyConfigTreeObj.DefaultOptimize = value;
            }
        }

        /// <summary>
        /// When this element is absent, it reads as the enum's zero value.
        /// </summary>
        public DDCopy.ReduceEnlarge DefaultReduceEnlarge {
            get {
                return this._copyConfigTreeObj.DefaultReduceEnlarge;
            }
            set {
                this._copyConfigTreeObj.DefaultReduceEnlarge = value;
                this._copyConfigTreeObj.DefaultReduceEnlargeSpecified = true;
            }
        }

        public bool DefaultReduceEnlargeSupported {
            get {
                return this._copyConfigTreeObj.DefaultReduceEnlargeSpecified;
            }
        }

        /// <summary>
        /// Has its own Specified flag. Setting DefaultReduceEnlarge does not mark this one, nor the
        /// reverse, so each element goes out only if it was sent or set.
        /// </summary>
        public int DefaultReduceEnlargeCustom {
            get {
                return this._copyConfigTreeObj.DefaultReduceEnlargeCustom;
            }
            set {
                this._copyConfigTreeObj.DefaultReduceEnlargeCustom = value;
                this._copyConfigTreeObj.DefaultReduceEnlargeCustomSpecified = true;
            }
        }

        public bool DefaultReduceEnlargeCustomSupported {
            get {
                return this._copyConfigTreeObj.DefaultReduceEnlargeCustomSpecified;
            }
        }

        public InputBin DefaultTraySelect {
            get {
                return this._copyConfigTreeObj.DefaultTraySelect;
            }
            set {
                this._copyConfigTreeObj.DefaultTraySelect = value;
                this._copyConfigTreeObj.DefaultTraySelectSpecified = true;
            }
        }

        public bool DefaultTraySelectSupported {
            get {
                return this._copyConfigTreeObj.DefaultTraySelectSpecified;
            }
        }

        /// <summary>
        /// The EnableDisable settings from here through DefaultMarginOff follow one pattern: the
        /// getter passes the value through, and the setter stores it and marks it specified.
        /// </summary>
        public EnableDisable DefaultCollation {
            get {
                return this._copyConfigTreeObj.DefaultCollation;
            }
            set {
                this._copyConfigTreeObj.DefaultCollation = value;
                this._copyConfigTreeObj.DefaultCollationSpecified = true;
            }
        }

        public bool DefaultCollationSupported {
            get {
                return this._copyConfigTreeObj.DefaultCollationSpecified;
            }
        }

        public EnableDisable DefaultCopyDraft {
            get {
                return this._copyConfigTreeObj.DefaultCopyDraft;
            }
            set {
                this._copyConfigTreeObj.DefaultCopyDraft = value;
                this._copyConfigTreeObj.DefaultCopyDraftSpecified = true;
            }
        }

        public bool DefaultCopyDraftSupported {
            get {
                return this._copyConfigTreeObj.DefaultCopyDraftSpecified;
            }
        }

        public EnableDisable DefaultDuplexFromADF {
            get {
                return this._copyConfigTreeObj.DefaultDuplexFromADF;
            }
            set {
                this._copyConfigTreeObj.DefaultDuplexFromADF = value;
                this._copyConfigTreeObj.DefaultDuplexFromADFSpecified = true;
            }
        }

        public bool DefaultDuplexFromADFSupported {
            get {
                return this._copyConfigTreeObj.DefaultDuplexFromADFSpecified;
            }
        }

        public EnableDisable DefaultDuplexFromFlatbed {
            get {
                return this._copyConfigTreeObj.DefaultDuplexFromFlatbed;
            }
            set {
                this._copyConfigTreeObj.DefaultDuplexFromFlatbed = value;
                this._copyConfigTreeObj.DefaultDuplexFromFlatbedSpecified = true;
            }
        }

        public bool DefaultDuplexFromFlatbedSupported {
            get {
                return this._copyConfigTreeObj.DefaultDuplexFromFlatbedSpecified;
            }
        }

        public EnableDisable DefaultMultiPage {
            get {
                return this._copyConfigTreeObj.DefaultMultiPage;
            }
            set {
                this._copyConfigTreeObj.DefaultMultiPage = value;
                this._copyConfigTreeObj.DefaultMultiPageSpecified = true;
            }
        }

        public bool DefaultMultiPageSupported {
            get {
                return this._copyConfigTreeObj.DefaultMultiPageSpecified;
            }
        }

        /// <summary>
        /// When unset, this reads as draft, the first CopyQuality member, because the backing field
        /// defaults to 0.
        /// </summary>
        public DDCopy.CopyQuality DefaultCopyQuality {
            get {
                return this._copyConfigTreeObj.DefaultCopyQuality;
            }
            set {
                this._copyConfigTreeObj.DefaultCopyQuality = value;
                this._copyConfigTreeObj.DefaultCopyQualitySpecified = true;
            }
        }

        public bool DefaultCopyQualitySupported {
            get {
                return this._copyConfigTreeObj.DefaultCopyQualitySpecified;
            }
        }

        public EnableDisable DefaultSundar {
            get {
                return this._copyConfigTreeObj.DefaultSundar;
            }
            set {
                this._copyConfigTreeObj.DefaultSundar = value;
                this._copyConfigTreeObj.DefaultSundarSpecified = true;
            }
        }

        public bool DefaultSundarSupported {
            get {
                return this._copyConfigTreeObj.DefaultSundarSpecified;
            }
        }

        public EnableDisable DefaultMarginOff {
            get {
                return this._copyConfigTreeObj.DefaultMarginOff;
            }
            set {
                this._copyConfigTreeObj.DefaultMarginOff = value;
                this._copyConfigTreeObj.DefaultMarginOffSpecified = true;
            }
        }

        public bool DefaultMarginOffSupported {
            get {
                return this._copyConfigTreeObj.DefaultMarginOffSpecified;
            }
        }

        /// <summary>
        /// No member of this class clears a Specified flag, so a setting written once stays in
        /// every later serialization of the tree.
        /// </summary>
        public CopySides CopySides {
            get {
                return this._copyConfigTreeObj.CopySides;
            }
            set {
                this._copyConfigTreeObj.CopySides = value;
                this._copyConfigTreeObj.CopySidesSpecified = true;
            }
        }

        /// <summary>
        /// False means the tree had no CopySides element and nothing has set one since; the getter
        /// then returns the enum's zero value.
        /// </summary>
        public bool CopySidesSupported {
            get {
                return this._copyConfigTreeObj.CopySidesSpecified;
            }
        }
    }
}
