namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02", IsNullable=false)]
    public partial class PrintConfigDyn {
        
        private string bitsPerPixelField;
        
        private string colorBitsPerPixelField;
        
        private DefaultCourier defaultCourierField;
        
        private bool defaultCourierSpecifiedField;
        
        private DefaultPDLInterpreterOrientation defaultPDLInterpreterOrientationField;
        
        private bool defaultPDLInterpreterOrientationSpecifiedField;
        
        private int defaultPrintCopiesField;
        
        private bool defaultPrintCopiesSpecifiedField;
        
        private ProductFeatures[] enabledFeaturesField;
        
        private JamRecovery jamRecoveryField;
        
        private bool jamRecoverySpecifiedField;
        
        private PCL5Type pCL5Field;
        
        private PrintDensitySetting[] printDensityField;
        
        private Range printOutputScaleField;
        
        private RETValues rETSettingField;
        
        private bool rETSettingSpecifiedField;
        
        private string resolutionSettingField;
        
        /// <remarks/>
        public string BitsPerPixel {
            get {
                return this.bitsPerPixelField;
            }
            set {
                this.bitsPerPixelField = value;
            }
        }
        
        /// <remarks/>
        public string ColorBitsPerPixel {
            get {
                return this.colorBitsPerPixelField;
            }
            set {
                this.colorBitsPerPixelField = value;
            }
        }
        
        /// <remarks/>
        public DefaultCourier DefaultCourier {
            get {
                return this.defaultCourierField;
            }
            set {
                this.defaultCourierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCourierSpecified {
            get {
                return this.defaultCourierSpecifiedField;
            }
            set {
                this.defaultCourierSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation {
            get {
                return this.defaultPDLInterpreterOrientationField;
            }
            set {
                this.defaultPDLInterpreterOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPDLInterpreterOrientationSpecified {
            get {
                return this.defaultPDLInterpreterOrientationSpecifiedField;
            }
            set {
                this.defaultPDLInterpreterOrientationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultPrintCopies {
            get {
                return this.defaultPrintCopiesField;
            }
            set {
                this.defaultPrintCopiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPrintCopiesSpecified {
            get {
                return this.defaultPrintCopiesSpecifiedField;
            }
            set {
                this.defaultPrintCopiesSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledFeatures")]
        public ProductFeatures[] EnabledFeatures {
            get {
                return this.enabledFeaturesField;
            }
            set {
                this.enabledFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public JamRecovery JamRecovery {
            get {
                return this.jamRecoveryField;
            }
            set {
                this.jamRecoveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JamRecoverySpecified {
            get {
                return this.jamRecoverySpecifiedField;
            }
            set {
                this.jamRecoverySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public PCL5Type PCL5 {
            get {
                return this.pCL5Field;
            }
            set {
                this.pCL5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintDensity")]
        public PrintDensitySetting[] PrintDensity {
            get {
                return this.printDensityField;
            }
            set {
                this.printDensityField = value;
            }
        }
        
        /// <remarks/>
        public Range PrintOutputScale {
            get {
                return this.printOutputScaleField;
            }
            set {
                this.printOutputScaleField = value;
            }
        }
        
        /// <remarks/>
        public RETValues RETSetting {
            get {
                return this.rETSettingField;
            }
            set {
                this.rETSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RETSettingSpecified {
            get {
                return this.rETSettingSpecifiedField;
            }
            set {
                this.rETSettingSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string ResolutionSetting {
            get {
                return this.resolutionSettingField;
            }
            set {
                this.resolutionSettingField = value;
            }
        }
    }
}
