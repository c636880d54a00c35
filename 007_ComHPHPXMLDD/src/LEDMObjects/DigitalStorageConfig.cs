namespace Com.HP.HPXML.DD.LEDMObjects {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class DigitalStorageConfig {
        
        private DigitalStorageConfigCapacity capacityField;
        
        private Com.HP.HPXML.DD.DigitalStorageTypeEnum digitalStorageTypeEnumField;
        
        /// <remarks/>
        public DigitalStorageConfigCapacity Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DigitalStorageTypeEnum DigitalStorageTypeEnum {
            get {
                return this.digitalStorageTypeEnumField;
            }
            set {
                this.digitalStorageTypeEnumField = value;
            }
        }
    }
}
