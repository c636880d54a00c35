namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public partial class PrintConfigCapResolutionSettingSupport {
        
        private string[] resolutionSettingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResolutionSetting")]
        public string[] ResolutionSetting {
            get {
                return this.resolutionSettingField;
            }
            set {
                this.resolutionSettingField = value;
            }
        }
    }
}
