namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class DisconnectionTimeout {
        
        private int leaseTimeField;
        
        private TimeUnits timeUnitsField;
        
        /// <remarks/>
        public int LeaseTime {
            get {
                return this.leaseTimeField;
            }
            set {
                this.leaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public TimeUnits TimeUnits {
            get {
                return this.timeUnitsField;
            }
            set {
                this.timeUnitsField = value;
            }
        }
    }
}
