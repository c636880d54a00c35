namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public partial class FaxUploadConfig {
        
        private EnableDisable featureFaxUploadField;
        
        private string hostnameField;
        
        /// <remarks/>
        public EnableDisable FeatureFaxUpload {
            get {
                return this.featureFaxUploadField;
            }
            set {
                this.featureFaxUploadField = value;
            }
        }
        
        /// <remarks/>
        public string Hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
    }
}
