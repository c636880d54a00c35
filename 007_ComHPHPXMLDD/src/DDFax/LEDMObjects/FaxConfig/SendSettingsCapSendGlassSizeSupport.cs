namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public partial class SendSettingsCapSendGlassSizeSupport {
        
        private SendGlassSize[] sendGlassSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SendGlassSize")]
        public SendGlassSize[] SendGlassSize {
            get {
                return this.sendGlassSizeField;
            }
            set {
                this.sendGlassSizeField = value;
            }
        }
    }
}
