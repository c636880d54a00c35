namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public partial class MediaCapExtendedPrintModeSettingsCap {
        
        private ClearableUrl clearableUrlField;
        
        private MediaCapExtendedPrintModeSettingsCapDuplexTransferPrintModeSettingsSupport duplexTransferPrintModeSettingsSupportField;
        
        private MediaCapExtendedPrintModeSettingsCapExtendedPrintModePaperTypesSupport extendedPrintModePaperTypesSupportField;
        
        private MediaCapExtendedPrintModeSettingsCapFusingPrintModeSettingsSupport fusingPrintModeSettingsSupportField;
        
        private MediaCapExtendedPrintModeSettingsCapTonerPrintModeSettingsSupport tonerPrintModeSettingsSupportField;
        
        private MediaCapExtendedPrintModeSettingsCapTransferPrintModeSettingsSupport transferPrintModeSettingsSupportField;
        
        /// <remarks/>
        public ClearableUrl ClearableUrl {
            get {
                return this.clearableUrlField;
            }
            set {
                this.clearableUrlField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCapDuplexTransferPrintModeSettingsSupport DuplexTransferPrintModeSettingsSupport {
            get {
                return this.duplexTransferPrintModeSettingsSupportField;
            }
            set {
                this.duplexTransferPrintModeSettingsSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCapExtendedPrintModePaperTypesSupport ExtendedPrintModePaperTypesSupport {
            get {
                return this.extendedPrintModePaperTypesSupportField;
            }
            set {
                this.extendedPrintModePaperTypesSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCapFusingPrintModeSettingsSupport FusingPrintModeSettingsSupport {
            get {
                return this.fusingPrintModeSettingsSupportField;
            }
            set {
                this.fusingPrintModeSettingsSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCapTonerPrintModeSettingsSupport TonerPrintModeSettingsSupport {
            get {
                return this.tonerPrintModeSettingsSupportField;
            }
            set {
                this.tonerPrintModeSettingsSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaCapExtendedPrintModeSettingsCapTransferPrintModeSettingsSupport TransferPrintModeSettingsSupport {
            get {
                return this.transferPrintModeSettingsSupportField;
            }
            set {
                this.transferPrintModeSettingsSupportField = value;
            }
        }
    }
}
