namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public partial class SendSettingsCap {
        
        private SendSettingsCapConfirmFaxNumberSupport confirmFaxNumberSupportField;
        
        private SendSettingsCapSendDialingModeSupport sendDialingModeSupportField;
        
        private SendSettingsCapSendGlassSizeSupport sendGlassSizeSupportField;
        
        private SendSettingsCapSendResolutionSupport sendResolutionSupportField;
        
        /// <remarks/>
        public SendSettingsCapConfirmFaxNumberSupport ConfirmFaxNumberSupport {
            get {
                return this.confirmFaxNumberSupportField;
            }
            set {
                this.confirmFaxNumberSupportField = value;
            }
        }
        
        /// <remarks/>
        public SendSettingsCapSendDialingModeSupport SendDialingModeSupport {
            get {
                return this.sendDialingModeSupportField;
            }
            set {
                this.sendDialingModeSupportField = value;
            }
        }
        
        /// <remarks/>
        public SendSettingsCapSendGlassSizeSupport SendGlassSizeSupport {
            get {
                return this.sendGlassSizeSupportField;
            }
            set {
                this.sendGlassSizeSupportField = value;
            }
        }
        
        /// <remarks/>
        public SendSettingsCapSendResolutionSupport SendResolutionSupport {
            get {
                return this.sendResolutionSupportField;
            }
            set {
                this.sendResolutionSupportField = value;
            }
        }
    }
}
