namespace Com.HP.HPXML.DD.LEDMObjects.Eventing {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class NetworkInterface {
        
        private string clientPortField;
        
        private string clientRelativeURLField;
        
        private string itemField;
        
        private ItemChoiceType28 itemElementNameField;
        
        /// <remarks/>
        public string ClientPort {
            get {
                return this.clientPortField;
            }
            set {
                this.clientPortField = value;
            }
        }
        
        /// <remarks/>
        public string ClientRelativeURL {
            get {
                return this.clientRelativeURLField;
            }
            set {
                this.clientRelativeURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hostname", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IPAddress", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType28 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
