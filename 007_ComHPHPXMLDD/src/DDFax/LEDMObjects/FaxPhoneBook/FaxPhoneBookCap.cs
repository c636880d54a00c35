namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    public partial class FaxPhoneBookCap {
        
        private FaxPhoneBookCapFaxPhoneBookEntryCap faxPhoneBookEntryCapField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange numberOfOneTouchKeysField;
        
        /// <remarks/>
        public FaxPhoneBookCapFaxPhoneBookEntryCap FaxPhoneBookEntryCap {
            get {
                return this.faxPhoneBookEntryCapField;
            }
            set {
                this.faxPhoneBookEntryCapField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange NumberOfOneTouchKeys {
            get {
                return this.numberOfOneTouchKeysField;
            }
            set {
                this.numberOfOneTouchKeysField = value;
            }
        }
    }
}
