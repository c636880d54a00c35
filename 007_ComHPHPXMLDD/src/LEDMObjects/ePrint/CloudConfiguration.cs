namespace Com.HP.HPXML.DD.LEDMObjects.ePrint {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public class CloudConfiguration {
        
        private Com.HP.HPXML.DD.EnableDisable emailServiceField;
        
        private bool emailServiceSpecifiedField;
        
        private Com.HP.HPXML.DD.EnableDisable mobileAppsServiceField;
        
        private bool mobileAppsServiceSpecifiedField;
        
        private Com.HP.HPXML.DD.EnableDisable sipServiceField;
        
        private bool sipServiceSpecifiedField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable EmailService {
            get {
                return this.emailServiceField;
            }
            set {
                this.emailServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailServiceSpecified {
            get {
                return this.emailServiceSpecifiedField;
            }
            set {
                this.emailServiceSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable MobileAppsService {
            get {
                return this.mobileAppsServiceField;
            }
            set {
                this.mobileAppsServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MobileAppsServiceSpecified {
            get {
                return this.mobileAppsServiceSpecifiedField;
            }
            set {
                this.mobileAppsServiceSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable SipService {
            get {
                return this.sipServiceField;
            }
            set {
                this.sipServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SipServiceSpecified {
            get {
                return this.sipServiceSpecifiedField;
            }
            set {
                this.sipServiceSpecifiedField = value;
            }
        }
    }
}
