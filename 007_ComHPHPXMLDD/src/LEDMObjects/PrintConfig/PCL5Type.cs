namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    public partial class PCL5Type {
        
        private int defaultLinesPerPageField;
        
        private bool defaultLinesPerPageSpecifiedField;
        
        private string defaultPCLFontHeightField;
        
        private int defaultPCLFontNumberField;
        
        private bool defaultPCLFontNumberSpecifiedField;
        
        private FontSource defaultPCLFontSourceField;
        
        private float defaultPCLFontWidthField;
        
        private bool defaultPCLFontWidthSpecifiedField;
        
        private string defaultPDLInterpreterSymbolSetField;
        
        /// <remarks/>
        public int DefaultLinesPerPage {
            get {
                return this.defaultLinesPerPageField;
            }
            set {
                this.defaultLinesPerPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultLinesPerPageSpecified {
            get {
                return this.defaultLinesPerPageSpecifiedField;
            }
            set {
                this.defaultLinesPerPageSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultPCLFontHeight {
            get {
                return this.defaultPCLFontHeightField;
            }
            set {
                this.defaultPCLFontHeightField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultPCLFontNumber {
            get {
                return this.defaultPCLFontNumberField;
            }
            set {
                this.defaultPCLFontNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPCLFontNumberSpecified {
            get {
                return this.defaultPCLFontNumberSpecifiedField;
            }
            set {
                this.defaultPCLFontNumberSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public FontSource DefaultPCLFontSource {
            get {
                return this.defaultPCLFontSourceField;
            }
            set {
                this.defaultPCLFontSourceField = value;
            }
        }
        
        /// <remarks/>
        public float DefaultPCLFontWidth {
            get {
                return this.defaultPCLFontWidthField;
            }
            set {
                this.defaultPCLFontWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPCLFontWidthSpecified {
            get {
                return this.defaultPCLFontWidthSpecifiedField;
            }
            set {
                this.defaultPCLFontWidthSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultPDLInterpreterSymbolSet {
            get {
                return this.defaultPDLInterpreterSymbolSetField;
            }
            set {
                this.defaultPDLInterpreterSymbolSetField = value;
            }
        }
    }
}
