namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2ApplicationConfigSupportSNMPConfigSupportSetCommunityNameConfigSupport {
        
        private CommunityNameConfig[] setCommunityNameConfigField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SetCommunityNameConfig")]
        public CommunityNameConfig[] SetCommunityNameConfig {
            get {
                return this.setCommunityNameConfigField;
            }
            set {
                this.setCommunityNameConfigField = value;
            }
        }
    }
}
