namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public partial class IPVersionConfig1 {
        
        private IPConfig1[] iPConfigField;
        
        private IPVersionSupport iPVersionSupportField;
        
        private NetworkStatus networkStatusField;
        
        private bool networkStatusSpecifiedField;
        
        private string preferredHostnameField;
        
        private string preferredIPAddressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPConfig")]
        public IPConfig1[] IPConfig {
            get {
                return this.iPConfigField;
            }
            set {
                this.iPConfigField = value;
            }
        }
        
        /// <remarks/>
        public IPVersionSupport IPVersionSupport {
            get {
                return this.iPVersionSupportField;
            }
            set {
                this.iPVersionSupportField = value;
            }
        }
        
        /// <remarks/>
        public NetworkStatus NetworkStatus {
            get {
                return this.networkStatusField;
            }
            set {
                this.networkStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkStatusSpecified {
            get {
                return this.networkStatusSpecifiedField;
            }
            set {
                this.networkStatusSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string PreferredHostname {
            get {
                return this.preferredHostnameField;
            }
            set {
                this.preferredHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string PreferredIPAddress {
            get {
                return this.preferredIPAddressField;
            }
            set {
                this.preferredIPAddressField = value;
            }
        }
    }
}
