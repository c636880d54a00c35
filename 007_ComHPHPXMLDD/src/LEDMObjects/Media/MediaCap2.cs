namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MediaCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21")]
    [System.Xml.Serialization.XmlRootAttribute("MediaCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21", IsNullable=false)]
    public partial class MediaCap2 : MediaCap {
        
        private MediaCap2ExtendedPrintModeOptimizeSettingsCap2 extendedPrintModeOptimizeSettingsCap2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintModeOptimizeSettingsCap")]
        public MediaCap2ExtendedPrintModeOptimizeSettingsCap2 ExtendedPrintModeOptimizeSettingsCap2 {
            get {
                return this.extendedPrintModeOptimizeSettingsCap2Field;
            }
            set {
                this.extendedPrintModeOptimizeSettingsCap2Field = value;
            }
        }
    }
}
