namespace Com.HP.HPXML.DD.LEDMObjects.NetApps {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24", IsNullable=false)]
    public partial class ProxyConfig {
        
        private string[] resourceURIField;
        
        private ushort portField;
        
        private bool portFieldSpecified;
        
        private string userNameField;
        
        private string passwordField;
        
        private OnOff proxySupportField;
        
        private bool proxySupportFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResourceURI", DataType="anyURI")]
        public string[] ResourceURI {
            get {
                return this.resourceURIField;
            }
            set {
                this.resourceURIField = value;
            }
        }
        
        /// <remarks/>
        public ushort Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortSpecified {
            get {
                return this.portFieldSpecified;
            }
            set {
                this.portFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
        public OnOff ProxySupport {
            get {
                return this.proxySupportField;
            }
            set {
                this.proxySupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProxySupportSpecified {
            get {
                return this.proxySupportFieldSpecified;
            }
            set {
                this.proxySupportFieldSpecified = value;
            }
        }
    }
}
