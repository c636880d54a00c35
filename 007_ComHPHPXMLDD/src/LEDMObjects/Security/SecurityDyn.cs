namespace Com.HP.HPXML.DD.LEDMObjects.Security {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01", IsNullable=false)]
    public class SecurityDyn {
        
        private Com.HP.HPXML.DD.Version versionField;
        
        private string passwordField;
        
        private Encoding passwordEncodingField;
        
        private bool passwordEncodingSpecifiedField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public Encoding PasswordEncoding {
            get {
                return this.passwordEncodingField;
            }
            set {
                this.passwordEncodingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordEncodingSpecified {
            get {
                return this.passwordEncodingSpecifiedField;
            }
            set {
                this.passwordEncodingSpecifiedField = value;
            }
        }
    }
}
