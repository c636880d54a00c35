namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public partial class InputTray {
        
        private ComponentOrigin componentOriginField;
        
        private bool componentOriginSpecifiedField;
        
        private FeederType feederTypeField;
        
        private bool feederTypeSpecifiedField;
        
        private InputBin inputBinField;
        
        private LocationTypeEnum inputTrayLocationField;
        
        private bool inputTrayLocationSpecifiedField;
        
        private string mediaSizeNameField;
        
        private string mediaTypeField;
        
        private PageOrientation pageOrientationField;
        
        private bool pageOrientationSpecifiedField;
        
        private Plex plexField;
        
        private bool plexSpecifiedField;
        
        private TrayState trayStateField;
        
        private bool trayStateSpecifiedField;
        
        private TrayType trayTypeField;
        
        private bool trayTypeSpecifiedField;
        
        /// <remarks/>
        public ComponentOrigin ComponentOrigin {
            get {
                return this.componentOriginField;
            }
            set {
                this.componentOriginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComponentOriginSpecified {
            get {
                return this.componentOriginSpecifiedField;
            }
            set {
                this.componentOriginSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public FeederType FeederType {
            get {
                return this.feederTypeField;
            }
            set {
                this.feederTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeederTypeSpecified {
            get {
                return this.feederTypeSpecifiedField;
            }
            set {
                this.feederTypeSpecifiedField = value;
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
        public LocationTypeEnum InputTrayLocation {
            get {
                return this.inputTrayLocationField;
            }
            set {
                this.inputTrayLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputTrayLocationSpecified {
            get {
                return this.inputTrayLocationSpecifiedField;
            }
            set {
                this.inputTrayLocationSpecifiedField = value;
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
        public PageOrientation PageOrientation {
            get {
                return this.pageOrientationField;
            }
            set {
                this.pageOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageOrientationSpecified {
            get {
                return this.pageOrientationSpecifiedField;
            }
            set {
                this.pageOrientationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Plex Plex {
            get {
                return this.plexField;
            }
            set {
                this.plexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlexSpecified {
            get {
                return this.plexSpecifiedField;
            }
            set {
                this.plexSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TrayState TrayState {
            get {
                return this.trayStateField;
            }
            set {
                this.trayStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayStateSpecified {
            get {
                return this.trayStateSpecifiedField;
            }
            set {
                this.trayStateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TrayType TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayTypeSpecified {
            get {
                return this.trayTypeSpecifiedField;
            }
            set {
                this.trayTypeSpecifiedField = value;
            }
        }
    }
}
