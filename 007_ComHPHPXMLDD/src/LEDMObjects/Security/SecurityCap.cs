namespace Com.HP.HPXML.DD.LEDMObjects.Security {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01")]
    [System.Xml.Serialization.XmlRootAttribute("PasswordEncodingSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01", IsNullable=false)]
    public class PasswordEncodingSupport {
        
        private Encoding[] encodingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Encoding")]
        public Encoding[] Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01", IsNullable=false)]
    public class SecurityCap {
        
        private Version versionField;
        
        private UIAttributeString passwordField;
        
        private Encoding[] passwordEncodingSupportField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public Encoding[] PasswordEncodingSupport {
            get {
                return this.passwordEncodingSupportField;
            }
            set {
                this.passwordEncodingSupportField = value;
            }
        }
    }
}
