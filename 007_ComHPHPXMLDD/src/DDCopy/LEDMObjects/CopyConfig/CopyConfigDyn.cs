namespace Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05", IsNullable=false)]
    public partial class CopyConfigDyn {
        
        private int defaultLighterDarkerField;
        
        private bool defaultLighterDarkerSpecifiedField;
        
        private string defaultMediaSizeNameField;
        
        private string defaultMediaTypeField;
        
        private int defaultNumberOfCopiesField;
        
        private bool defaultNumberOfCopiesSpecifiedField;
        
        private string defaultOptimizeField;
        
        private ReduceEnlarge defaultReduceEnlargeField;
        
        private bool defaultReduceEnlargeSpecifiedField;
        
        private int defaultReduceEnlargeCustomField;
        
        private bool defaultReduceEnlargeCustomSpecifiedField;
        
        private InputBin defaultTraySelectField;
        
        private bool defaultTraySelectSpecifiedField;
        
        private EnableDisable defaultCollationField;
        
        private bool defaultCollationSpecifiedField;
        
        private EnableDisable defaultCopyDraftField;
        
        private bool defaultCopyDraftSpecifiedField;
        
        private EnableDisable defaultDuplexFromADFField;
        
        private bool defaultDuplexFromADFSpecifiedField;
        
        private EnableDisable defaultDuplexFromFlatbedField;
        
        private bool defaultDuplexFromFlatbedSpecifiedField;
        
        private EnableDisable defaultMultiPageField;
        
        private bool defaultMultiPageSpecifiedField;
        
        private CopyQuality defaultCopyQualityField;
        
        private bool defaultCopyQualitySpecifiedField;
        
        private EnableDisable defaultSundarField;
        
        private bool defaultSundarSpecifiedField;
        
        private EnableDisable defaultMarginOffField;
        
        private bool defaultMarginOffSpecifiedField;
        
        private CopySides copySidesField;
        
        private bool copySidesSpecifiedField;
        
        /// <remarks/>
        public int DefaultLighterDarker {
            get {
                return this.defaultLighterDarkerField;
            }
            set {
                this.defaultLighterDarkerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultLighterDarkerSpecified {
            get {
                return this.defaultLighterDarkerSpecifiedField;
            }
            set {
                this.defaultLighterDarkerSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultMediaSizeName {
            get {
                return this.defaultMediaSizeNameField;
            }
            set {
                this.defaultMediaSizeNameField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultMediaType {
            get {
                return this.defaultMediaTypeField;
            }
            set {
                this.defaultMediaTypeField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultNumberOfCopies {
            get {
                return this.defaultNumberOfCopiesField;
            }
            set {
                this.defaultNumberOfCopiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultNumberOfCopiesSpecified {
            get {
                return this.defaultNumberOfCopiesSpecifiedField;
            }
            set {
                this.defaultNumberOfCopiesSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultOptimize {
            get {
                return this.defaultOptimizeField;
            }
            set {
                this.defaultOptimizeField = value;
            }
        }
        
        /// <remarks/>
        public ReduceEnlarge DefaultReduceEnlarge {
            get {
                return this.defaultReduceEnlargeField;
            }
            set {
                this.defaultReduceEnlargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultReduceEnlargeSpecified {
            get {
                return this.defaultReduceEnlargeSpecifiedField;
            }
            set {
                this.defaultReduceEnlargeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultReduceEnlargeCustom {
            get {
                return this.defaultReduceEnlargeCustomField;
            }
            set {
                this.defaultReduceEnlargeCustomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultReduceEnlargeCustomSpecified {
            get {
                return this.defaultReduceEnlargeCustomSpecifiedField;
            }
            set {
                this.defaultReduceEnlargeCustomSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public InputBin DefaultTraySelect {
            get {
                return this.defaultTraySelectField;
            }
            set {
                this.defaultTraySelectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultTraySelectSpecified {
            get {
                return this.defaultTraySelectSpecifiedField;
            }
            set {
                this.defaultTraySelectSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultCollation {
            get {
                return this.defaultCollationField;
            }
            set {
                this.defaultCollationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCollationSpecified {
            get {
                return this.defaultCollationSpecifiedField;
            }
            set {
                this.defaultCollationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultCopyDraft {
            get {
                return this.defaultCopyDraftField;
            }
            set {
                this.defaultCopyDraftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCopyDraftSpecified {
            get {
                return this.defaultCopyDraftSpecifiedField;
            }
            set {
                this.defaultCopyDraftSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultDuplexFromADF {
            get {
                return this.defaultDuplexFromADFField;
            }
            set {
                this.defaultDuplexFromADFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultDuplexFromADFSpecified {
            get {
                return this.defaultDuplexFromADFSpecifiedField;
            }
            set {
                this.defaultDuplexFromADFSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultDuplexFromFlatbed {
            get {
                return this.defaultDuplexFromFlatbedField;
            }
            set {
                this.defaultDuplexFromFlatbedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultDuplexFromFlatbedSpecified {
            get {
                return this.defaultDuplexFromFlatbedSpecifiedField;
            }
            set {
                this.defaultDuplexFromFlatbedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultMultiPage {
            get {
                return this.defaultMultiPageField;
            }
            set {
                this.defaultMultiPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMultiPageSpecified {
            get {
                return this.defaultMultiPageSpecifiedField;
            }
            set {
                this.defaultMultiPageSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public CopyQuality DefaultCopyQuality {
            get {
                return this.defaultCopyQualityField;
            }
            set {
                this.defaultCopyQualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCopyQualitySpecified {
            get {
                return this.defaultCopyQualitySpecifiedField;
            }
            set {
                this.defaultCopyQualitySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultSundar {
            get {
                return this.defaultSundarField;
            }
            set {
                this.defaultSundarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultSundarSpecified {
            get {
                return this.defaultSundarSpecifiedField;
            }
            set {
                this.defaultSundarSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable DefaultMarginOff {
            get {
                return this.defaultMarginOffField;
            }
            set {
                this.defaultMarginOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMarginOffSpecified {
            get {
                return this.defaultMarginOffSpecifiedField;
            }
            set {
                this.defaultMarginOffSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public CopySides CopySides {
            get {
                return this.copySidesField;
            }
            set {
                this.copySidesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopySidesSpecified {
            get {
                return this.copySidesSpecifiedField;
            }
            set {
                this.copySidesSpecifiedField = value;
            }
        }
    }
}
