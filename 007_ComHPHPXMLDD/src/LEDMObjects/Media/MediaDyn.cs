namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28", IsNullable=false)]
    public partial class MediaDyn {
        
        private Margins autoDuplexMarginField;
        
        private BasicPrintModeSettings basicPrintModeSettingsField;
        
        private ExtendedPrintModeOptimizeSettings extendedPrintModeOptimizeSettingsField;
        
        private ExtendedPrintModeSettings extendedPrintModeSettingsField;
        
        private string mediaSizeNameField;
        
        private string mediaTypeField;
        
        private Margins minimalizedMarginField;
        
        private Margins oversprayValueField;
        
        private Margins printableAreaMarginField;
        
        /// <remarks/>
        public Margins AutoDuplexMargin {
            get {
                return this.autoDuplexMarginField;
            }
            set {
                this.autoDuplexMarginField = value;
            }
        }
        
        /// <remarks/>
        public BasicPrintModeSettings BasicPrintModeSettings {
            get {
                return this.basicPrintModeSettingsField;
            }
            set {
                this.basicPrintModeSettingsField = value;
            }
        }
        
        /// <remarks/>
        public ExtendedPrintModeOptimizeSettings ExtendedPrintModeOptimizeSettings {
            get {
                return this.extendedPrintModeOptimizeSettingsField;
            }
            set {
                this.extendedPrintModeOptimizeSettingsField = value;
            }
        }
        
        /// <remarks/>
        public ExtendedPrintModeSettings ExtendedPrintModeSettings {
            get {
                return this.extendedPrintModeSettingsField;
            }
            set {
                this.extendedPrintModeSettingsField = value;
            }
        }
        
        /// <remarks/>
        public string MediaSizeName {
            get {
                return this.mediaSizeNameField;
            }
            set {
                this.mediaSizeNameField = value;
            }
        }
        
        /// <remarks/>
        public string MediaType {
            get {
                return this.mediaTypeField;
            }
            set {
                this.mediaTypeField = value;
            }
        }
        
        /// <remarks/>
        public Margins MinimalizedMargin {
            get {
                return this.minimalizedMarginField;
            }
            set {
                this.minimalizedMarginField = value;
            }
        }
        
        /// <remarks/>
        public Margins OversprayValue {
            get {
                return this.oversprayValueField;
            }
            set {
                this.oversprayValueField = value;
            }
        }
        
        /// <remarks/>
        public Margins PrintableAreaMargin {
            get {
                return this.printableAreaMarginField;
            }
            set {
                this.printableAreaMarginField = value;
            }
        }
    }
}
