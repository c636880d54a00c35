namespace Com.HP.HPXML.DD.LEDMObjects.Jobs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30", IsNullable=false)]
    public class JobList {
        
        private Job[] jobField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Job")]
        public Job[] Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
    }
}
