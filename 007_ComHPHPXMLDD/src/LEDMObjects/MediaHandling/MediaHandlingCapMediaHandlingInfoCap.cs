namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public partial class MediaHandlingCapMediaHandlingInfoCap {
        
        private MediaHandlingCapMediaHandlingInfoCapDefaultInputTraySupport defaultInputTraySupportField;
        
        private MediaHandlingCapMediaHandlingInfoCapDefaultOutputBinSupport defaultOutputBinSupportField;
        
        private MediaHandlingCapMediaHandlingInfoCapMediaOutActionTypeSupport mediaOutActionTypeSupportField;
        
        private UIAttributeRange mediaOutTimeField;
        
        private UIAttributeRange numOfInputTraysField;
        
        private UIAttributeRange numOfOutputBinsField;
        
        /// <remarks/>
        public MediaHandlingCapMediaHandlingInfoCapDefaultInputTraySupport DefaultInputTraySupport {
            get {
                return this.defaultInputTraySupportField;
            }
            set {
                this.defaultInputTraySupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaHandlingCapMediaHandlingInfoCapDefaultOutputBinSupport DefaultOutputBinSupport {
            get {
                return this.defaultOutputBinSupportField;
            }
            set {
                this.defaultOutputBinSupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaHandlingCapMediaHandlingInfoCapMediaOutActionTypeSupport MediaOutActionTypeSupport {
            get {
                return this.mediaOutActionTypeSupportField;
            }
            set {
                this.mediaOutActionTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange MediaOutTime {
            get {
                return this.mediaOutTimeField;
            }
            set {
                this.mediaOutTimeField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange NumOfInputTrays {
            get {
                return this.numOfInputTraysField;
            }
            set {
                this.numOfInputTraysField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange NumOfOutputBins {
            get {
                return this.numOfOutputBinsField;
            }
            set {
                this.numOfOutputBinsField = value;
            }
        }
    }
}
