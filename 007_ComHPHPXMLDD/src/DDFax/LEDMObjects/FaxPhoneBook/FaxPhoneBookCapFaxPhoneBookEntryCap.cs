namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    public partial class FaxPhoneBookCapFaxPhoneBookEntryCap {
        
        private FaxPhoneBookCapFaxPhoneBookEntryCapFaxPhoneBookGroupEntryCap faxPhoneBookGroupEntryCapField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange faxPhoneBookNumberOfEntriesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString nameSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString phoneNumberSupportField;
        
        /// <remarks/>
        public FaxPhoneBookCapFaxPhoneBookEntryCapFaxPhoneBookGroupEntryCap FaxPhoneBookGroupEntryCap {
            get {
                return this.faxPhoneBookGroupEntryCapField;
            }
            set {
                this.faxPhoneBookGroupEntryCapField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange FaxPhoneBookNumberOfEntries {
            get {
                return this.faxPhoneBookNumberOfEntriesField;
            }
            set {
                this.faxPhoneBookNumberOfEntriesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString NameSupport {
            get {
                return this.nameSupportField;
            }
            set {
                this.nameSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString PhoneNumberSupport {
            get {
                return this.phoneNumberSupportField;
            }
            set {
                this.phoneNumberSupportField = value;
            }
        }
    }
}
