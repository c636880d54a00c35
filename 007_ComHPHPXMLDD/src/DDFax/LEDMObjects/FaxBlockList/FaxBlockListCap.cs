namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03", IsNullable=false)]
    public partial class FaxBlockListCap {
        
        private FaxBlockListCapBlockedFaxMatchSupport blockedFaxMatchSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString blockedFaxNumberSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange faxBlockListMaxSizeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange iDNumberSupportField;
        
        /// <remarks/>
        public FaxBlockListCapBlockedFaxMatchSupport BlockedFaxMatchSupport {
            get {
                return this.blockedFaxMatchSupportField;
            }
            set {
                this.blockedFaxMatchSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString BlockedFaxNumberSupport {
            get {
                return this.blockedFaxNumberSupportField;
            }
            set {
                this.blockedFaxNumberSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange FaxBlockListMaxSize {
            get {
                return this.faxBlockListMaxSizeField;
            }
            set {
                this.faxBlockListMaxSizeField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange IDNumberSupport {
            get {
                return this.iDNumberSupportField;
            }
            set {
                this.iDNumberSupportField = value;
            }
        }
    }
}
