namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class IPv6Network {
        
        private string dNSServerIPAddressField;
        
        private string iPAddressField;
        
        private int iPAddressPrefixLengthField;
        
        private string secondaryDNSServerIPAddressField;
        
        private bool iPAddressPrefixLengthSpecifiedField;
        
        private Com.HP.HPXML.DD.EnableDisable iPv6Field;
        
        private bool iPv6SpecifiedField;
        
        private string preferredIPAddressField;
        
        /// <remarks/>
        public string DNSServerIPAddress {
            get {
                return this.dNSServerIPAddressField;
            }
            set {
                this.dNSServerIPAddressField = value;
            }
        }
        
        /// <remarks/>
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        public int IPAddressPrefixLength {
            get {
                return this.iPAddressPrefixLengthField;
            }
            set {
                this.iPAddressPrefixLengthField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryDNSServerIPAddress {
            get {
                return this.secondaryDNSServerIPAddressField;
            }
            set {
                this.secondaryDNSServerIPAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPAddressPrefixLengthSpecified {
            get {
                return this.iPAddressPrefixLengthSpecifiedField;
            }
            set {
                this.iPAddressPrefixLengthSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.EnableDisable IPv6 {
            get {
                return this.iPv6Field;
            }
            set {
                this.iPv6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv6Specified {
            get {
                return this.iPv6SpecifiedField;
            }
            set {
                this.iPv6SpecifiedField = value;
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
