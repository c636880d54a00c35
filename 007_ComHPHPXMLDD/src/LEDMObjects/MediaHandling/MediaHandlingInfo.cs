namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public partial class MediaHandlingInfo {
        
        private InputBin defaultInputTrayField;
        
        private string defaultOutputBinField;
        
        private MediaOutActionType mediaOutActionTypeField;
        
        private bool mediaOutActionTypeSpecifiedField;
        
        private int mediaOutTimeField;
        
        private bool mediaOutTimeSpecifiedField;
        
        private int numOfInputTraysField;
        
        private int numOfOutputBinsField;
        
        /// <remarks/>
        public InputBin DefaultInputTray {
            get {
                return this.defaultInputTrayField;
            }
            set {
                this.defaultInputTrayField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultOutputBin {
            get {
                return this.defaultOutputBinField;
            }
            set {
                this.defaultOutputBinField = value;
            }
        }
        
        /// <remarks/>
        public MediaOutActionType MediaOutActionType {
            get {
                return this.mediaOutActionTypeField;
            }
            set {
                this.mediaOutActionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MediaOutActionTypeSpecified {
            get {
                return this.mediaOutActionTypeSpecifiedField;
            }
            set {
                this.mediaOutActionTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int MediaOutTime {
            get {
                return this.mediaOutTimeField;
            }
            set {
                this.mediaOutTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MediaOutTimeSpecified {
            get {
                return this.mediaOutTimeSpecifiedField;
            }
            set {
                this.mediaOutTimeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int NumOfInputTrays {
            get {
                return this.numOfInputTraysField;
            }
            set {
                this.numOfInputTraysField = value;
            }
        }
        
        /// <remarks/>
        public int NumOfOutputBins {
            get {
                return this.numOfOutputBinsField;
            }
            set {
                this.numOfOutputBinsField = value;
            }
        }
    }
}
