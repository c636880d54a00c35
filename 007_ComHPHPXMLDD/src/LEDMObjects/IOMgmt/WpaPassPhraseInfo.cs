namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WpaPassPhraseInfo {
        
        private byte[] passPhraseField;
        
        private Com.HP.HPXML.DD.DDWifi.RsnAuthorization rsnAuthorizationField;
        
        private bool rsnAuthorizationSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.RsnEncryption rsnEncryptionField;
        
        private bool rsnEncryptionSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] PassPhrase {
            get {
                return this.passPhraseField;
            }
            set {
                this.passPhraseField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.RsnAuthorization RsnAuthorization {
            get {
                return this.rsnAuthorizationField;
            }
            set {
                this.rsnAuthorizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RsnAuthorizationSpecified {
            get {
                return this.rsnAuthorizationSpecifiedField;
            }
            set {
                this.rsnAuthorizationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.RsnEncryption RsnEncryption {
            get {
                return this.rsnEncryptionField;
            }
            set {
                this.rsnEncryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RsnEncryptionSpecified {
            get {
                return this.rsnEncryptionSpecifiedField;
            }
            set {
                this.rsnEncryptionSpecifiedField = value;
            }
        }
    }
}
