namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class IPv4Network {
        
        private string secondaryDNSServerIPAddressField;
        
        private string secondaryWINSServerNameField;
        
        private string dNSServerIPAddressField;
        
        private string defaultGatewayField;
        
        private string iPAddressField;
        
        private Com.HP.HPXML.DD.EnableDisable iPv4Field;
        
        private IPv4NetworkIPv4AutoAssignmentPriority iPv4AutoAssignmentPriorityField;
        
        private bool iPv4SpecifiedField;
        
        private string subnetMaskField;
        
        private string wINSServerNameField;
        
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
        public string SecondaryWINSServerName {
            get {
                return this.secondaryWINSServerNameField;
            }
            set {
                this.secondaryWINSServerNameField = value;
            }
        }
        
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
        public string DefaultGateway {
            get {
                return this.defaultGatewayField;
            }
            set {
                this.defaultGatewayField = value;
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
        public Com.HP.HPXML.DD.EnableDisable IPv4 {
            get {
                return this.iPv4Field;
            }
            set {
                this.iPv4Field = value;
            }
        }
        
        /// <remarks/>
        public IPv4NetworkIPv4AutoAssignmentPriority IPv4AutoAssignmentPriority {
            get {
                return this.iPv4AutoAssignmentPriorityField;
            }
            set {
                this.iPv4AutoAssignmentPriorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv4Specified {
            get {
                return this.iPv4SpecifiedField;
            }
            set {
                this.iPv4SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string SubnetMask {
            get {
                return this.subnetMaskField;
            }
            set {
                this.subnetMaskField = value;
            }
        }
        
        /// <remarks/>
        public string WINSServerName {
            get {
                return this.wINSServerNameField;
            }
            set {
                this.wINSServerNameField = value;
            }
        }
    }
}
