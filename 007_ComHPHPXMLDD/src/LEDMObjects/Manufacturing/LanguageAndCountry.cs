namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public partial class LanguageAndCountry {
        
        private string coldResetLanguageNoRebootField;
        
        private string countryAndRegionNameNoRebootField;
        
        private EnableDisable genericPromptField;
        
        private bool genericPromptSpecifiedField;
        
        /// <remarks/>
        public string ColdResetLanguageNoReboot {
            get {
                return this.coldResetLanguageNoRebootField;
            }
            set {
                this.coldResetLanguageNoRebootField = value;
            }
        }
        
        /// <remarks/>
        public string CountryAndRegionNameNoReboot {
            get {
                return this.countryAndRegionNameNoRebootField;
            }
            set {
                this.countryAndRegionNameNoRebootField = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable GenericPrompt {
            get {
                return this.genericPromptField;
            }
            set {
                this.genericPromptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericPromptSpecified {
            get {
                return this.genericPromptSpecifiedField;
            }
            set {
                this.genericPromptSpecifiedField = value;
            }
        }
    }
}
