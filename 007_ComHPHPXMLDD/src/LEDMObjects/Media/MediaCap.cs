namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13", IsNullable=false)]
    public partial class MediaCap {
        
        private UIAttributeRange autoDuplexMarginBottomField;
        
        private UIAttributeRange autoDuplexMarginLeftField;
        
        private UIAttributeRange autoDuplexMarginRightField;
        
        private UIAttributeRange autoDuplexMarginTopField;
        
        private MediaCapBasicPrintModeSettingsCap basicPrintModeSettingsCapField;
        
        private MediaCapExtendedPrintModeOptimizeSettingsCap extendedPrintModeOptimizeSettingsCapField;
        
        private MediaCapExtendedPrintModeSettingsCap extendedPrintModeSettingsCapField;
        
        private MediaCapMediaSizeNameSupport mediaSizeNameSupportField;
        
        private MediaCapMediaTypeSupport mediaTypeSupportField;
        
        private UIAttributeRange minimalizedMarginBottomField;
        
        private UIAttributeRange minimalizedMarginLeftField;
        
        private UIAttributeRange minimalizedMarginRightField;
        
        private UIAttributeRange minimalizedMarginTopField;
        
        private UIAttributeRange oversprayValueBottomField;
        
        private UIAttributeRange oversprayValueLeftField;
        
        private UIAttributeRange oversprayValueRightField;
        
        private UIAttributeRange oversprayValueTopField;
        
        private UIAttributeRange printableAreaMarginBottomField;
        
        private UIAttributeRange printableAreaMarginLeftField;
        
        private UIAttributeRange printableAreaMarginRightField;
        
        private UIAttributeRange printableAreaMarginTopField;
        
        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginBottom {
            get {
                return this.autoDuplexMarginBottomField;
            }
            set {
                this.autoDuplexMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginLeft {
            get {
                return this.autoDuplexMarginLeftField;
            }
            set {
                this.autoDuplexMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginRight {
            get {
                return this.autoDuplexMarginRightField;
            }
            set {
                this.autoDuplexMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginTop {
            get {
                return this.autoDuplexMarginTopField;
            }
            set {
                this.autoDuplexMarginTopField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapBasicPrintModeSettingsCap BasicPrintModeSettingsCap {
            get {
                return this.basicPrintModeSettingsCapField;
            }
            set {
                this.basicPrintModeSettingsCapField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeOptimizeSettingsCap ExtendedPrintModeOptimizeSettingsCap {
            get {
                return this.extendedPrintModeOptimizeSettingsCapField;
            }
            set {
                this.extendedPrintModeOptimizeSettingsCapField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCap ExtendedPrintModeSettingsCap {
            get {
                return this.extendedPrintModeSettingsCapField;
            }
            set {
                this.extendedPrintModeSettingsCapField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapMediaSizeNameSupport MediaSizeNameSupport {
            get {
                return this.mediaSizeNameSupportField;
            }
            set {
                this.mediaSizeNameSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapMediaTypeSupport MediaTypeSupport {
            get {
                return this.mediaTypeSupportField;
            }
            set {
                this.mediaTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange MinimalizedMarginBottom {
            get {
                return this.minimalizedMarginBottomField;
            }
            set {
                this.minimalizedMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange MinimalizedMarginLeft {
            get {
                return this.minimalizedMarginLeftField;
            }
            set {
                this.minimalizedMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange MinimalizedMarginRight {
            get {
                return this.minimalizedMarginRightField;
            }
            set {
                this.minimalizedMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange MinimalizedMarginTop {
            get {
                return this.minimalizedMarginTopField;
            }
            set {
                this.minimalizedMarginTopField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange OversprayValueBottom {
            get {
                return this.oversprayValueBottomField;
            }
            set {
                this.oversprayValueBottomField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange OversprayValueLeft {
            get {
                return this.oversprayValueLeftField;
            }
            set {
                this.oversprayValueLeftField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange OversprayValueRight {
            get {
                return this.oversprayValueRightField;
            }
            set {
                this.oversprayValueRightField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange OversprayValueTop {
            get {
                return this.oversprayValueTopField;
            }
            set {
                this.oversprayValueTopField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginBottom {
            get {
                return this.printableAreaMarginBottomField;
            }
            set {
                this.printableAreaMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginLeft {
            get {
                return this.printableAreaMarginLeftField;
            }
            set {
                this.printableAreaMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginRight {
            get {
                return this.printableAreaMarginRightField;
            }
            set {
                this.printableAreaMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginTop {
            get {
                return this.printableAreaMarginTopField;
            }
            set {
                this.printableAreaMarginTopField = value;
            }
        }
    }
}
