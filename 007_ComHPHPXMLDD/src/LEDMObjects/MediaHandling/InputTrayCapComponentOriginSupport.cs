namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public partial class InputTrayCapComponentOriginSupport {
        
        private ComponentOrigin[] componentOriginField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComponentOrigin")]
        public ComponentOrigin[] ComponentOrigin {
            get {
                return this.componentOriginField;
            }
            set {
                this.componentOriginField = value;
            }
        }
    }
}
