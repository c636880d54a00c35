namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15", IsNullable=false)]
    public partial class IOConfigCap {
        
        private IOConfigCapHostDomainNameSettingsCap hostDomainNameSettingsCapField;
        
        private IOConfigCapIOAdaptorConfigSupportCap[] iOAdaptorConfigSupportCapField;
        
        private IOConfigCapNetworkSettingsCap networkSettingsCapField;
        
        /// <remarks/>
        public IOConfigCapHostDomainNameSettingsCap HostDomainNameSettingsCap {
            get {
                return this.hostDomainNameSettingsCapField;
            }
            set {
                this.hostDomainNameSettingsCapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfigSupportCap")]
        public IOConfigCapIOAdaptorConfigSupportCap[] IOAdaptorConfigSupportCap {
            get {
                return this.iOAdaptorConfigSupportCapField;
            }
            set {
                this.iOAdaptorConfigSupportCapField = value;
            }
        }
        
        /// <remarks/>
        public IOConfigCapNetworkSettingsCap NetworkSettingsCap {
            get {
                return this.networkSettingsCapField;
            }
            set {
                this.networkSettingsCapField = value;
            }
        }
    }
}
