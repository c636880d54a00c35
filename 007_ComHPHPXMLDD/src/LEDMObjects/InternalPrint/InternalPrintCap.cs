namespace Com.HP.HPXML.DD.LEDMObjects.InternalPrint {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21", IsNullable=false)]
    public class InternalPrintCap {
        
        private string jobUrlField;
        
        private JobType[] jobTypeSupportField;
        
        /// <remarks/>
        public string JobUrl {
            get {
                return this.jobUrlField;
            }
            set {
                this.jobUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JobTypeSupport")]
        public JobType[] JobTypeSupport {
            get {
                return this.jobTypeSupportField;
            }
            set {
                this.jobTypeSupportField = value;
            }
        }
    }
}
