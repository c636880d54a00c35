namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26", IsNullable=false)]
    public partial class MediaHandlingCap {
        
        private MediaHandlingCapAccessoriesCap accessoriesCapField;
        
        private InputTrayCap[] inputTrayCapField;
        
        private MediaHandlingCapMediaHandlingInfoCap mediaHandlingInfoCapField;
        
        private MediaHandlingCapOutputBinCap outputBinCapField;
        
        /// <remarks/>
        public MediaHandlingCapAccessoriesCap AccessoriesCap {
            get {
                return this.accessoriesCapField;
            }
            set {
                this.accessoriesCapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayCap")]
        public InputTrayCap[] InputTrayCap {
            get {
                return this.inputTrayCapField;
            }
            set {
                this.inputTrayCapField = value;
            }
        }
        
        /// <remarks/>
        public MediaHandlingCapMediaHandlingInfoCap MediaHandlingInfoCap {
            get {
                return this.mediaHandlingInfoCapField;
            }
            set {
                this.mediaHandlingInfoCapField = value;
            }
        }
        
        /// <remarks/>
        public MediaHandlingCapOutputBinCap OutputBinCap {
            get {
                return this.outputBinCapField;
            }
            set {
                this.outputBinCapField = value;
            }
        }
    }
}
