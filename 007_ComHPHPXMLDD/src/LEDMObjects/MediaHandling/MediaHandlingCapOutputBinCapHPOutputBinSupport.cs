namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public partial class MediaHandlingCapOutputBinCapHPOutputBinSupport {
        
        private HPOutputBinWKV[] hPOutputBinField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HPOutputBin")]
        public HPOutputBinWKV[] HPOutputBin {
            get {
                return this.hPOutputBinField;
            }
            set {
                this.hPOutputBinField = value;
            }
        }
    }
}
