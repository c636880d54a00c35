namespace Com.HP.HPXML.DD.LEDMObjects {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/discoverytree/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/discoverytree/1.0/", IsNullable=false)]
    public partial class DiscoveryTree {
        
        private SupportedTree[] supportedTreeField;
        
        private SupportedIfc[] supportedIfcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedTree")]
        public SupportedTree[] SupportedTree {
            get {
                return this.supportedTreeField;
            }
            set {
                this.supportedTreeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedIfc")]
        public SupportedIfc[] SupportedIfc {
            get {
                return this.supportedIfcField;
            }
            set {
                this.supportedIfcField = value;
            }
        }
    }
}
