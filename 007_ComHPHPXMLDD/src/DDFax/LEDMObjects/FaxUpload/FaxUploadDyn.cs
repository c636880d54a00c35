namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01", IsNullable=false)]
    public partial class FaxUploadDyn {
        
        private FaxUploadConfig faxUploadConfigField;
        
        private FaxUploadJob faxUploadJobField;
        
        /// <remarks/>
        public FaxUploadConfig FaxUploadConfig {
            get {
                return this.faxUploadConfigField;
            }
            set {
                this.faxUploadConfigField = value;
            }
        }
        
        /// <remarks/>
        public FaxUploadJob FaxUploadJob {
            get {
                return this.faxUploadJobField;
            }
            set {
                this.faxUploadJobField = value;
            }
        }
    }
}
