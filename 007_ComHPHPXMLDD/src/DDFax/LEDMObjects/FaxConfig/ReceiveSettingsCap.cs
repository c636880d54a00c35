namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public partial class ReceiveSettingsCap {
        
        private ReceiveSettingsCapReceiveAnswerModeSupport receiveAnswerModeSupportField;
        
        private ReceiveSettingsCapReceiveDistinctiveRingSupport receiveDistinctiveRingSupportField;
        
        /// <remarks/>
        public ReceiveSettingsCapReceiveAnswerModeSupport ReceiveAnswerModeSupport {
            get {
                return this.receiveAnswerModeSupportField;
            }
            set {
                this.receiveAnswerModeSupportField = value;
            }
        }
        
        /// <remarks/>
        public ReceiveSettingsCapReceiveDistinctiveRingSupport ReceiveDistinctiveRingSupport {
            get {
                return this.receiveDistinctiveRingSupportField;
            }
            set {
                this.receiveDistinctiveRingSupportField = value;
            }
        }
    }
}
