namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class IPv4NetworkIPv4AutoAssignmentPriority {
        
        private Com.HP.HPXML.DD.ConfigMethod[] configMethodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod")]
        public Com.HP.HPXML.DD.ConfigMethod[] ConfigMethod {
            get {
                return this.configMethodField;
            }
            set {
                this.configMethodField = value;
            }
        }
    }
}
