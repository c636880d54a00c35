namespace Com.HP.HPXML.DD.LEDMObjects.Interfaces {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24", IsNullable=false)]
    public partial class Manifest {
        
        private string[] interfaceNamespacesField;
        
        private ResourceMap resourceMapField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Namespace", IsNullable=false)]
        public string[] InterfaceNamespaces {
            get {
                return this.interfaceNamespacesField;
            }
            set {
                this.interfaceNamespacesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
        public ResourceMap ResourceMap {
            get {
                return this.resourceMapField;
            }
            set {
                this.resourceMapField = value;
            }
        }
    }
}
