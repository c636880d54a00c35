namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MediaDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2009/05/21")]
    [System.Xml.Serialization.XmlRootAttribute("MediaDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2009/05/21", IsNullable=false)]
    public partial class MediaDyn2 : MediaDyn {
        
        private ExtendedPrintModeOptimizeSettings2 extendedPrintModeOptimizeSettings2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintModeOptimizeSettings")]
        public ExtendedPrintModeOptimizeSettings2 ExtendedPrintModeOptimizeSettings2 {
            get {
                return this.extendedPrintModeOptimizeSettings2Field;
            }
            set {
                this.extendedPrintModeOptimizeSettings2Field = value;
            }
        }
    }
}
