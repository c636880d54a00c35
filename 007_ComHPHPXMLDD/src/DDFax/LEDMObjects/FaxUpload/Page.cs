namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public partial class Page {
        
        private ColorSpace colorSpaceField;
        
        private bool colorSpaceSpecifiedField;
        
        private FaxCompressionMethods faxCompressionMethodField;
        
        private bool faxCompressionMethodSpecifiedField;
        
        private MediaSizeDimensions[] faxUploadPageSizeField;
        
        private ImageFileEnums imageFileEnumsField;
        
        private bool imageFileEnumsSpecifiedField;
        
        private string resourceURIField;
        
        /// <remarks/>
        public ColorSpace ColorSpace {
            get {
                return this.colorSpaceField;
            }
            set {
                this.colorSpaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorSpaceSpecified {
            get {
                return this.colorSpaceSpecifiedField;
            }
            set {
                this.colorSpaceSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public FaxCompressionMethods FaxCompressionMethod {
            get {
                return this.faxCompressionMethodField;
            }
            set {
                this.faxCompressionMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxCompressionMethodSpecified {
            get {
                return this.faxCompressionMethodSpecifiedField;
            }
            set {
                this.faxCompressionMethodSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxUploadPageSize")]
        public MediaSizeDimensions[] FaxUploadPageSize {
            get {
                return this.faxUploadPageSizeField;
            }
            set {
                this.faxUploadPageSizeField = value;
            }
        }
        
        /// <remarks/>
        public ImageFileEnums ImageFileEnums {
            get {
                return this.imageFileEnumsField;
            }
            set {
                this.imageFileEnumsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImageFileEnumsSpecified {
            get {
                return this.imageFileEnumsSpecifiedField;
            }
            set {
                this.imageFileEnumsSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceURI {
            get {
                return this.resourceURIField;
            }
            set {
                this.resourceURIField = value;
            }
        }
    }
}
