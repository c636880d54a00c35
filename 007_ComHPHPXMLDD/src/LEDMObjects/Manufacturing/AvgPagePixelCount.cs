namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public partial class AvgPagePixelCount {
        
        private int blackCartridgeField;
        
        private bool blackCartridgeSpecifiedField;
        
        private int cyanCartridgeField;
        
        private bool cyanCartridgeSpecifiedField;
        
        private int magentaCartridgeField;
        
        private bool magentaCartridgeSpecifiedField;
        
        private int yellowCartridgeField;
        
        private bool yellowCartridgeSpecifiedField;
        
        /// <remarks/>
        public int BlackCartridge {
            get {
                return this.blackCartridgeField;
            }
            set {
                this.blackCartridgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlackCartridgeSpecified {
            get {
                return this.blackCartridgeSpecifiedField;
            }
            set {
                this.blackCartridgeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int CyanCartridge {
            get {
                return this.cyanCartridgeField;
            }
            set {
                this.cyanCartridgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyanCartridgeSpecified {
            get {
                return this.cyanCartridgeSpecifiedField;
            }
            set {
                this.cyanCartridgeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int MagentaCartridge {
            get {
                return this.magentaCartridgeField;
            }
            set {
                this.magentaCartridgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MagentaCartridgeSpecified {
            get {
                return this.magentaCartridgeSpecifiedField;
            }
            set {
                this.magentaCartridgeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public int YellowCartridge {
            get {
                return this.yellowCartridgeField;
            }
            set {
                this.yellowCartridgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YellowCartridgeSpecified {
            get {
                return this.yellowCartridgeSpecifiedField;
            }
            set {
                this.yellowCartridgeSpecifiedField = value;
            }
        }
    }
}
