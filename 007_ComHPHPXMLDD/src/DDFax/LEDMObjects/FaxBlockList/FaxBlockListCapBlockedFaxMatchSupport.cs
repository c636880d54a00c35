namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03")]
    public partial class FaxBlockListCapBlockedFaxMatchSupport {
        
        private BlockedFaxMatch[] blockedFaxMatchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BlockedFaxMatch")]
        public BlockedFaxMatch[] BlockedFaxMatch {
            get {
                return this.blockedFaxMatchField;
            }
            set {
                this.blockedFaxMatchField = value;
            }
        }
    }
}
