namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class NetworkProfile {
        
        private IPv4Network iPv4NetworkField;
        
        private IPv6Network iPv6NetworkField;
        
        /// <remarks/>
        public IPv4Network IPv4Network {
            get {
                return this.iPv4NetworkField;
            }
            set {
                this.iPv4NetworkField = value;
            }
        }
        
        /// <remarks/>
        public IPv6Network IPv6Network {
            get {
                return this.iPv6NetworkField;
            }
            set {
                this.iPv6NetworkField = value;
            }
        }
    }
}
