namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public partial class InputTrayCap {
        
        private InputTrayCapComponentOriginSupport componentOriginSupportField;
        
        private InputTrayCapFeederTypeSupport feederTypeSupportField;
        
        private InputBin inputBinField;
        
        private InputTrayCapInputTrayLocationSupport inputTrayLocationSupportField;
        
        private string maxCapacityField;
        
        private Range mediaFeedSizeRangeField;
        
        private InputTrayCapMediaSizeNameSupport mediaSizeNameSupportField;
        
        private InputTrayCapMediaTypeSupport mediaTypeSupportField;
        
        private InputTrayCapPageOrientationSupport pageOrientationSupportField;
        
        private InputTrayCapPlexSupport plexSupportField;
        
        private InputTrayCapTrayStateSupport trayStateSupportField;
        
        private InputTrayCapTrayTypeSupport trayTypeSupportField;
        
        /// <remarks/>
        public InputTrayCapComponentOriginSupport ComponentOriginSupport {
            get {
                return this.componentOriginSupportField;
            }
            set {
                this.componentOriginSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapFeederTypeSupport FeederTypeSupport {
            get {
                return this.feederTypeSupportField;
            }
            set {
                this.feederTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputBin InputBin {
            get {
                return this.inputBinField;
            }
            set {
                this.inputBinField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapInputTrayLocationSupport InputTrayLocationSupport {
            get {
                return this.inputTrayLocationSupportField;
            }
            set {
                this.inputTrayLocationSupportField = value;
            }
        }
        
        /// <remarks/>
        public string MaxCapacity {
            get {
                return this.maxCapacityField;
            }
            set {
                this.maxCapacityField = value;
            }
        }
        
        /// <remarks/>
        public Range MediaFeedSizeRange {
            get {
                return this.mediaFeedSizeRangeField;
            }
            set {
                this.mediaFeedSizeRangeField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapMediaSizeNameSupport MediaSizeNameSupport {
            get {
                return this.mediaSizeNameSupportField;
            }
            set {
                this.mediaSizeNameSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapMediaTypeSupport MediaTypeSupport {
            get {
                return this.mediaTypeSupportField;
            }
            set {
                this.mediaTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapPageOrientationSupport PageOrientationSupport {
            get {
                return this.pageOrientationSupportField;
            }
            set {
                this.pageOrientationSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapPlexSupport PlexSupport {
            get {
                return this.plexSupportField;
            }
            set {
                this.plexSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapTrayStateSupport TrayStateSupport {
            get {
                return this.trayStateSupportField;
            }
            set {
                this.trayStateSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCapTrayTypeSupport TrayTypeSupport {
            get {
                return this.trayTypeSupportField;
            }
            set {
                this.trayTypeSupportField = value;
            }
        }
    }
}
