namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SNMPConfigWithVersion))]
    public class SNMPConfig {
        
        private AccessOption accessOptionField;

        private bool accessOptionFieldSpecified;

        private CommunityNameConfig getCommunityNameConfigField;

        private bool getCommunityNameConfigFieldSpecified;

        private CommunityNameConfig setCommunityNameConfigField;

        private bool setCommunityNameConfigFieldSpecified;

        private string getCommunityNameField;

        private string setCommunityNameField;

        /// <remarks/>
        public AccessOption AccessOption {
            get {
                return this.accessOptionField;
            }
            set {
                this.accessOptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccessOptionSpecified {
            get {
                return this.accessOptionFieldSpecified;
            }
            set {
                this.accessOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CommunityNameConfig GetCommunityNameConfig {
            get {
                return this.getCommunityNameConfigField;
            }
            set {
                this.getCommunityNameConfigField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetCommunityNameConfigSpecified {
            get {
                return this.getCommunityNameConfigFieldSpecified;
            }
            set {
                this.getCommunityNameConfigFieldSpecified = value;
            }
        }

        /// <remarks/>
        public CommunityNameConfig SetCommunityNameConfig {
            get {
                return this.setCommunityNameConfigField;
            }
            set {
                this.setCommunityNameConfigField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SetCommunityNameConfigSpecified {
            get {
                return this.setCommunityNameConfigFieldSpecified;
            }
            set {
                this.setCommunityNameConfigFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string GetCommunityName {
            get {
                return this.getCommunityNameField;
            }
            set {
                this.getCommunityNameField = value;
            }
        }
        
        /// <remarks/>
        public string SetCommunityName {
            get {
                return this.setCommunityNameField;
            }
            set {
                this.setCommunityNameField = value;
            }
        }
    }
}
