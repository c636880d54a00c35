namespace Com.HP.HPXML.DD.LEDMObjects.Eventing {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class ClientAccessData {
        
        private object itemField;
        
        private ProtocolType protocolTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetworkInterface", typeof(NetworkInterface))]
        [System.Xml.Serialization.XmlElementAttribute("USBInterface", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public ProtocolType ProtocolType {
            get {
                return this.protocolTypeField;
            }
            set {
                this.protocolTypeField = value;
            }
        }
    }
}
