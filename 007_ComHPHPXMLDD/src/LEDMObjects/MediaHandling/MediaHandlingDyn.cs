namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21", IsNullable=false)]
    public partial class MediaHandlingDyn {
        
        private Accessories[] accessoriesField;
        
        private InputTray[] inputTrayField;
        
        private MediaHandlingInfo mediaHandlingInfoField;
        
        private OutputBin[] outputBinField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Accessories")]
        public Accessories[] Accessories {
            get {
                return this.accessoriesField;
            }
            set {
                this.accessoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTray")]
        public InputTray[] InputTray {
            get {
                return this.inputTrayField;
            }
            set {
                this.inputTrayField = value;
            }
        }
        
        /// <remarks/>
        public MediaHandlingInfo MediaHandlingInfo {
            get {
                return this.mediaHandlingInfoField;
            }
            set {
                this.mediaHandlingInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OutputBin")]
        public OutputBin[] OutputBin {
            get {
                return this.outputBinField;
            }
            set {
                this.outputBinField = value;
            }
        }
    }
}
