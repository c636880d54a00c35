namespace Com.HP.HPXML.DD.LEDMObjects.Jobs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    public class Job {
        
        private System.Xml.XmlElement anyField;
        
        private JobJobCategory jobCategoryField;
        
        private decimal jobPercentageCompleteField;
        
        private bool jobPercentageCompleteSpecifiedField;
        
        private JobJobState jobStateField;
        
        private string jobStateUpdateField;
        
        private string jobUrlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <remarks/>
        public JobJobCategory JobCategory {
            get {
                return this.jobCategoryField;
            }
            set {
                this.jobCategoryField = value;
            }
        }
        
        /// <remarks/>
        public decimal JobPercentageComplete {
            get {
                return this.jobPercentageCompleteField;
            }
            set {
                this.jobPercentageCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JobPercentageCompleteSpecified {
            get {
                return this.jobPercentageCompleteSpecifiedField;
            }
            set {
                this.jobPercentageCompleteSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public JobJobState JobState {
            get {
                return this.jobStateField;
            }
            set {
                this.jobStateField = value;
            }
        }
        
        /// <remarks/>
        public string JobStateUpdate {
            get {
                return this.jobStateUpdateField;
            }
            set {
                this.jobStateUpdateField = value;
            }
        }
        
        /// <remarks/>
        public string JobUrl {
            get {
                return this.jobUrlField;
            }
            set {
                this.jobUrlField = value;
            }
        }
    }
}
