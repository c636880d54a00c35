namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    [System.Xml.Serialization.XmlRootAttribute("ProductLanguage", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05", IsNullable=false)]
    public class ProductLanguage {
        
        private string deviceLanguageField;
        
        private string preferredLanguageField;
        
        private string coldResetLanguageField;
        
        private string coldResetLanguageNoRebootField;
        
        private string coldResetLanguageRebootField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="language")]
        public string DeviceLanguage {
            get {
                return this.deviceLanguageField;
            }
            set {
                this.deviceLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="language")]
        public string PreferredLanguage {
            get {
                return this.preferredLanguageField;
            }
            set {
                this.preferredLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="language")]
        public string ColdResetLanguage {
            get {
                return this.coldResetLanguageField;
            }
            set {
                this.coldResetLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="language")]
        public string ColdResetLanguageNoReboot {
            get {
                return this.coldResetLanguageNoRebootField;
            }
            set {
                this.coldResetLanguageNoRebootField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="language")]
        public string ColdResetLanguageReboot {
            get {
                return this.coldResetLanguageRebootField;
            }
            set {
                this.coldResetLanguageRebootField = value;
            }
        }
    }
}
