namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public partial class PrintModeSetting {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string mediaTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasicPrintModeSetting", typeof(BasicPrintModeSetting), Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
        [System.Xml.Serialization.XmlElementAttribute("DuplexTransferPrintModeSetting", typeof(TransferPrintModeSetting), Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
        [System.Xml.Serialization.XmlElementAttribute("FusingPrintModeSetting", typeof(Com.HP.HPXML.DD.FusingPrintModeSetting), Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
        [System.Xml.Serialization.XmlElementAttribute("TonerPrintModeSetting", typeof(TonerPrintModeSetting), Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
        [System.Xml.Serialization.XmlElementAttribute("TransferPrintModeSetting", typeof(TransferPrintModeSetting), Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string MediaType {
            get {
                return this.mediaTypeField;
            }
            set {
                this.mediaTypeField = value;
            }
        }
    }
}
