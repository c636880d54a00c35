namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("IPv6Support", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IPv6Support {
        
        private EnableDisable[] iPv6Field;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IPv6", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable[] IPv6 {
            get {
                return this.iPv6Field;
            }
            set {
                this.iPv6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
