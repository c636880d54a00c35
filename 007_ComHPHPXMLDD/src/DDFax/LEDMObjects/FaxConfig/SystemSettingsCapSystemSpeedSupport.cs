namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public partial class SystemSettingsCapSystemSpeedSupport {
        
        private SystemSpeed[] systemSpeedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemSpeed")]
        public SystemSpeed[] SystemSpeed {
            get {
                return this.systemSpeedField;
            }
            set {
                this.systemSpeedField = value;
            }
        }
    }
}
