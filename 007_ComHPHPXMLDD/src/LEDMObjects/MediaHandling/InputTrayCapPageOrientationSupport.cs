namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public partial class InputTrayCapPageOrientationSupport {
        
        private PageOrientation[] pageOrientationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PageOrientation")]
        public PageOrientation[] PageOrientation {
            get {
                return this.pageOrientationField;
            }
            set {
                this.pageOrientationField = value;
            }
        }
    }
}
