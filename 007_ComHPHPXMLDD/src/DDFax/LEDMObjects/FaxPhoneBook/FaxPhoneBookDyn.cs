namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17", IsNullable=false)]
    public partial class FaxPhoneBookDyn {
        
        private FaxPhoneBookEntry[] faxPhoneBookField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FaxPhoneBookEntry", IsNullable=false)]
        public FaxPhoneBookEntry[] FaxPhoneBook {
            get {
                return this.faxPhoneBookField;
            }
            set {
                this.faxPhoneBookField = value;
            }
        }
    }
}
