namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public partial class SystemSettingsCap {
        
        private SystemSettingsCapSystemAutoPrintConfirmationSupport systemAutoPrintConfirmationSupportField;
        
        private SystemSettingsCapSystemAutoPrintErrorSupport systemAutoPrintErrorSupportField;
        
        private SystemSettingsCapSystemAutoPrintT30TraceSupport systemAutoPrintT30TraceSupportField;
        
        private SystemSettingsCapSystemModemVolumeSupport systemModemVolumeSupportField;
        
        private SystemSettingsCapSystemRingerVolumeSupport systemRingerVolumeSupportField;
        
        private SystemSettingsCapSystemSpeedSupport systemSpeedSupportField;
        
        /// <remarks/>
        public SystemSettingsCapSystemAutoPrintConfirmationSupport SystemAutoPrintConfirmationSupport {
            get {
                return this.systemAutoPrintConfirmationSupportField;
            }
            set {
                this.systemAutoPrintConfirmationSupportField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettingsCapSystemAutoPrintErrorSupport SystemAutoPrintErrorSupport {
            get {
                return this.systemAutoPrintErrorSupportField;
            }
            set {
                this.systemAutoPrintErrorSupportField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettingsCapSystemAutoPrintT30TraceSupport SystemAutoPrintT30TraceSupport {
            get {
                return this.systemAutoPrintT30TraceSupportField;
            }
            set {
                this.systemAutoPrintT30TraceSupportField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettingsCapSystemModemVolumeSupport SystemModemVolumeSupport {
            get {
                return this.systemModemVolumeSupportField;
            }
            set {
                this.systemModemVolumeSupportField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettingsCapSystemRingerVolumeSupport SystemRingerVolumeSupport {
            get {
                return this.systemRingerVolumeSupportField;
            }
            set {
                this.systemRingerVolumeSupportField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettingsCapSystemSpeedSupport SystemSpeedSupport {
            get {
                return this.systemSpeedSupportField;
            }
            set {
                this.systemSpeedSupportField = value;
            }
        }
    }
}
