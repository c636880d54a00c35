namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    public partial class FaxPhoneBook {
        
        private FaxPhoneBookEntry[] faxPhoneBookEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxPhoneBookEntry")]
        public FaxPhoneBookEntry[] FaxPhoneBookEntry {
            get {
                return this.faxPhoneBookEntryField;
            }
            set {
                this.faxPhoneBookEntryField = value;
            }
        }
    }
}
