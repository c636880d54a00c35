namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public partial class PaperConfig {
        
        private ColdResetPaperSize coldResetPaperSizeField;
        
        private bool coldResetPaperSizeSpecifiedField;
        
        /// <remarks/>
        public ColdResetPaperSize ColdResetPaperSize {
            get {
                return this.coldResetPaperSizeField;
            }
            set {
                this.coldResetPaperSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColdResetPaperSizeSpecified {
            get {
                return this.coldResetPaperSizeSpecifiedField;
            }
            set {
                this.coldResetPaperSizeSpecifiedField = value;
            }
        }
    }
}
