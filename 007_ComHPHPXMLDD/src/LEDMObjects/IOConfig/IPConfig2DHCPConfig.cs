namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public partial class IPConfig2DHCPConfig {
        
        private DHCPLeaseLifeTime dHCPLeaseLifeTimeField;
        
        private string dHCPServerIPAddressField;
        
        /// <remarks/>
        public DHCPLeaseLifeTime DHCPLeaseLifeTime {
            get {
                return this.dHCPLeaseLifeTimeField;
            }
            set {
                this.dHCPLeaseLifeTimeField = value;
            }
        }
        
        /// <remarks/>
        public string DHCPServerIPAddress {
            get {
                return this.dHCPServerIPAddressField;
            }
            set {
                this.dHCPServerIPAddressField = value;
            }
        }
    }
}
