namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportAddressExpirationLeaseTimeSupport {
        
        private UIAttributeRange leaseTimeField;
        
        private UIAttributeString timeUnitsField;
        
        /// <remarks/>
        public UIAttributeRange LeaseTime {
            get {
                return this.leaseTimeField;
            }
            set {
                this.leaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString TimeUnits {
            get {
                return this.timeUnitsField;
            }
            set {
                this.timeUnitsField = value;
            }
        }
    }
}
