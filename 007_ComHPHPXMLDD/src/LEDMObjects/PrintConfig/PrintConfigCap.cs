namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    public partial class PrintConfigCap {
        
        private UIAttributeRange bitsPerPixelField;
        
        private UIAttributeRange colorBitsPerPixelField;
        
        private DefaultCourierSupport defaultCourierSupportField;
        
        private DefaultPDLInterpreterOrientationSupport defaultPDLInterpreterOrientationSupportField;
        
        private UIAttributeRange defaultPrintCopiesField;
        
        private JamRecoverySupport jamRecoverySupportField;
        
        private PrintConfigCapPCLCap pCLCapField;
        
        private PrintConfigCapPrintDensitySettingsCap printDensitySettingsCapField;
        
        private UIAttributeRange printOutputScaleField;
        
        private PrintConfigCapRETSettingSupport rETSettingSupportField;
        
        private PrintConfigCapResolutionSettingSupport resolutionSettingSupportField;
        
        private ProductFeatures[] supportedFeaturesField;
        
        /// <remarks/>
        public UIAttributeRange BitsPerPixel {
            get {
                return this.bitsPerPixelField;
            }
            set {
                this.bitsPerPixelField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange ColorBitsPerPixel {
            get {
                return this.colorBitsPerPixelField;
            }
            set {
                this.colorBitsPerPixelField = value;
            }
        }
        
        /// <remarks/>
        public DefaultCourierSupport DefaultCourierSupport {
            get {
                return this.defaultCourierSupportField;
            }
            set {
                this.defaultCourierSupportField = value;
            }
        }
        
        /// <remarks/>
        public DefaultPDLInterpreterOrientationSupport DefaultPDLInterpreterOrientationSupport {
            get {
                return this.defaultPDLInterpreterOrientationSupportField;
            }
            set {
                this.defaultPDLInterpreterOrientationSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange DefaultPrintCopies {
            get {
                return this.defaultPrintCopiesField;
            }
            set {
                this.defaultPrintCopiesField = value;
            }
        }
        
        /// <remarks/>
        public JamRecoverySupport JamRecoverySupport {
            get {
                return this.jamRecoverySupportField;
            }
            set {
                this.jamRecoverySupportField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapPCLCap PCLCap {
            get {
                return this.pCLCapField;
            }
            set {
                this.pCLCapField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapPrintDensitySettingsCap PrintDensitySettingsCap {
            get {
                return this.printDensitySettingsCapField;
            }
            set {
                this.printDensitySettingsCapField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange PrintOutputScale {
            get {
                return this.printOutputScaleField;
            }
            set {
                this.printOutputScaleField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapRETSettingSupport RETSettingSupport {
            get {
                return this.rETSettingSupportField;
            }
            set {
                this.rETSettingSupportField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapResolutionSettingSupport ResolutionSettingSupport {
            get {
                return this.resolutionSettingSupportField;
            }
            set {
                this.resolutionSettingSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedFeatures")]
        public ProductFeatures[] SupportedFeatures {
            get {
                return this.supportedFeaturesField;
            }
            set {
                this.supportedFeaturesField = value;
            }
        }
    }
}
