namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    public partial class FaxPhoneBookEntry {
        
        private int[] faxPhoneBookGroupEntryField;
        
        private int iDNumberField;
        
        private string nameField;
        
        private string phoneNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxPhoneBookGroupEntry")]
        public int[] FaxPhoneBookGroupEntry {
            get {
                return this.faxPhoneBookGroupEntryField;
            }
            set {
                this.faxPhoneBookGroupEntryField = value;
            }
        }
        
        /// <remarks/>
        public int IDNumber {
            get {
                return this.iDNumberField;
            }
            set {
                this.iDNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
    }
}
