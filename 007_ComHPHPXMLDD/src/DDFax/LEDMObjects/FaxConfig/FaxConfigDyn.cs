namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03", IsNullable=false)]
    public partial class FaxConfigDyn {
        
        private ReceiveSettings receiveSettingsField;
        
        private FaxConfigDynSendSettings sendSettingsField;
        
        private SystemSettings systemSettingsField;
        
        /// <remarks/>
        public ReceiveSettings ReceiveSettings {
            get {
                return this.receiveSettingsField;
            }
            set {
                this.receiveSettingsField = value;
            }
        }
        
        /// <remarks/>
        public FaxConfigDynSendSettings SendSettings {
            get {
                return this.sendSettingsField;
            }
            set {
                this.sendSettingsField = value;
            }
        }
        
        /// <remarks/>
        public SystemSettings SystemSettings {
            get {
                return this.systemSettingsField;
            }
            set {
                this.systemSettingsField = value;
            }
        }
    }
}
