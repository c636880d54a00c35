namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MediaHandlingCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    [System.Xml.Serialization.XmlRootAttribute("MediaHandlingCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25", IsNullable=false)]
    public partial class MediaHandlingCap2 : MediaHandlingCap {
        
        private InputTrayCap2[] inputTrayCap2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayCap")]
        public InputTrayCap2[] InputTrayCap2 {
            get {
                return this.inputTrayCap2Field;
            }
            set {
                this.inputTrayCap2Field = value;
            }
        }
    }
}
