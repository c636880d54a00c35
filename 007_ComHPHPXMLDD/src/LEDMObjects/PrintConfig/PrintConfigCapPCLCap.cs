namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public partial class PrintConfigCapPCLCap {
        
        private UIAttributeRange defaultLinesPerPageField;
        
        private UIAttributeRange defaultPCLFontHeightField;
        
        private UIAttributeRange defaultPCLFontNumberField;
        
        private DefaultPCLFontSourceSupport defaultPCLFontSourceSupportField;
        
        private UIAttributeRange defaultPCLFontWidthField;
        
        private DefaultPDLInterpreterSymbolSetSupport defaultPDLInterpreterSymbolSetSupportField;
        
        /// <remarks/>
        public UIAttributeRange DefaultLinesPerPage {
            get {
                return this.defaultLinesPerPageField;
            }
            set {
                this.defaultLinesPerPageField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange DefaultPCLFontHeight {
            get {
                return this.defaultPCLFontHeightField;
            }
            set {
                this.defaultPCLFontHeightField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange DefaultPCLFontNumber {
            get {
                return this.defaultPCLFontNumberField;
            }
            set {
                this.defaultPCLFontNumberField = value;
            }
        }
        
        /// <remarks/>
        public DefaultPCLFontSourceSupport DefaultPCLFontSourceSupport {
            get {
                return this.defaultPCLFontSourceSupportField;
            }
            set {
                this.defaultPCLFontSourceSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange DefaultPCLFontWidth {
            get {
                return this.defaultPCLFontWidthField;
            }
            set {
                this.defaultPCLFontWidthField = value;
            }
        }
        
        /// <remarks/>
        public DefaultPDLInterpreterSymbolSetSupport DefaultPDLInterpreterSymbolSetSupport {
            get {
                return this.defaultPDLInterpreterSymbolSetSupportField;
            }
            set {
                this.defaultPDLInterpreterSymbolSetSupportField = value;
            }
        }
    }
}
