namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03")]
    [System.Xml.Serialization.XmlRootAttribute("FaxBlockListDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FaxBlockListDyn {
        
        private Version versionField;
        
        private BlockedFaxNumbers[] blockedFaxNumbersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BlockedFaxNumbers")]
        public BlockedFaxNumbers[] BlockedFaxNumbers {
            get {
                return this.blockedFaxNumbersField;
            }
            set {
                this.blockedFaxNumbersField = value;
            }
        }
    }
}
