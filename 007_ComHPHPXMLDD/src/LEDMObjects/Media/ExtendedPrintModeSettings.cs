namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public partial class ExtendedPrintModeSettings {
        
        private PrintModeSetting[] extendedPrintModeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintMode")]
        public PrintModeSetting[] ExtendedPrintMode {
            get {
                return this.extendedPrintModeField;
            }
            set {
                this.extendedPrintModeField = value;
            }
        }
    }
}
