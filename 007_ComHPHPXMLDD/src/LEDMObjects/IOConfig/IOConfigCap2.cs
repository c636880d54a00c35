namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("IOConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IOConfigCap2 : IOConfigCap {
        
        private IOAdaptorConfigSupportCap2[] iOAdaptorConfigSupportCapField;
        
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfigSupportCap")]
        public IOAdaptorConfigSupportCap2[] IOAdaptorConfigSupportCap2 {
            get {
                return this.iOAdaptorConfigSupportCapField;
            }
            set {
                this.iOAdaptorConfigSupportCapField = value;
            }
        }
    }
}
