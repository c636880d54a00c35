namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    public partial class FaxPhoneBookCapFaxPhoneBookEntryCapFaxPhoneBookGroupEntryCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange faxPhoneBookGroupNumberOfEntriesField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange FaxPhoneBookGroupNumberOfEntries {
            get {
                return this.faxPhoneBookGroupNumberOfEntriesField;
            }
            set {
                this.faxPhoneBookGroupNumberOfEntriesField = value;
            }
        }
    }
}
