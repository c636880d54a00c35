namespace Com.HP.HPXML.DD.LEDMObjects {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class DigitalStorageConfigCapacity {
        
        private string maxCapacityField;
        
        private string unitField;
        
        /// <remarks/>
        public string MaxCapacity {
            get {
                return this.maxCapacityField;
            }
            set {
                this.maxCapacityField = value;
            }
        }
        
        /// <remarks/>
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
}
