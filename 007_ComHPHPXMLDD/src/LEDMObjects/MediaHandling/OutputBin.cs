namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public partial class OutputBin {
        
        private OutputBinHPOutputBin hPOutputBinField;
        
        private MediaHandlingDeviceFunctionTypes[] mediaHandlingDeviceFunctionTypeField;
        
        /// <remarks/>
        public OutputBinHPOutputBin HPOutputBin {
            get {
                return this.hPOutputBinField;
            }
            set {
                this.hPOutputBinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaHandlingDeviceFunctionType")]
        public MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionType {
            get {
                return this.mediaHandlingDeviceFunctionTypeField;
            }
            set {
                this.mediaHandlingDeviceFunctionTypeField = value;
            }
        }
    }
}
