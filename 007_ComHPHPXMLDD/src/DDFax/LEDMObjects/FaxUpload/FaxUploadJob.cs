namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public partial class FaxUploadJob {
        
        private int faxEntryIDField;
        
        private OperationStatus operationStatusField;
        
        private Page[] pagesField;
        
        /// <remarks/>
        public int FaxEntryID {
            get {
                return this.faxEntryIDField;
            }
            set {
                this.faxEntryIDField = value;
            }
        }
        
        /// <remarks/>
        public OperationStatus OperationStatus {
            get {
                return this.operationStatusField;
            }
            set {
                this.operationStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pages")]
        public Page[] Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }
    }
}
