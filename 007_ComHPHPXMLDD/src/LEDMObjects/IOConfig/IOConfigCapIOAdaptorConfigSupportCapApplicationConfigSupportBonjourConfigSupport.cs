namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapApplicationConfigSupportBonjourConfigSupport {
        
        private UIAttributeString bonjourDomainNameField;
        
        private UIAttributeString bonjourServiceNameField;
        
        private UIAttributeString bonjourVersionField;
        
        /// <remarks/>
        public UIAttributeString BonjourDomainName {
            get {
                return this.bonjourDomainNameField;
            }
            set {
                this.bonjourDomainNameField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString BonjourServiceName {
            get {
                return this.bonjourServiceNameField;
            }
            set {
                this.bonjourServiceNameField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString BonjourVersion {
            get {
                return this.bonjourVersionField;
            }
            set {
                this.bonjourVersionField = value;
            }
        }
    }
}
