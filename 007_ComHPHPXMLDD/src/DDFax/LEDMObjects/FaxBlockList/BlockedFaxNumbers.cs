namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03")]
    [System.Xml.Serialization.XmlRootAttribute("BlockedFaxNumbers", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BlockedFaxNumbers {
        
        private string blockedFaxNumberField;
        
        private BlockedFaxMatch blockedFaxMatchField;
        
        private int iDNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string BlockedFaxNumber {
            get {
                return this.blockedFaxNumberField;
            }
            set {
                this.blockedFaxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public BlockedFaxMatch BlockedFaxMatch {
            get {
                return this.blockedFaxMatchField;
            }
            set {
                this.blockedFaxMatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int IDNumber {
            get {
                return this.iDNumberField;
            }
            set {
                this.iDNumberField = value;
            }
        }
    }
}
