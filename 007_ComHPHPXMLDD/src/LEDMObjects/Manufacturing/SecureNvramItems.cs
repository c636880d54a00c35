namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public partial class SecureNvramItems {
        
        private EnableDisable dCCNvramRestoreField;
        
        private bool dCCNvramRestoreSpecifiedField;
        
        private EnableDisable networkSupportField;
        
        private bool networkSupportSpecifiedField;
        
        /// <remarks/>
        public EnableDisable DCCNvramRestore {
            get {
                return this.dCCNvramRestoreField;
            }
            set {
                this.dCCNvramRestoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DCCNvramRestoreSpecified {
            get {
                return this.dCCNvramRestoreSpecifiedField;
            }
            set {
                this.dCCNvramRestoreSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable NetworkSupport {
            get {
                return this.networkSupportField;
            }
            set {
                this.networkSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkSupportSpecified {
            get {
                return this.networkSupportSpecifiedField;
            }
            set {
                this.networkSupportSpecifiedField = value;
            }
        }
    }
}
