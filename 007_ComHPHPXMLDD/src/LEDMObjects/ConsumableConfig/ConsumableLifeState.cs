namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class ConsumableLifeState {
        
        private BrandOptions brandField;
        
        private bool brandSpecifiedField;
        
        private ConsumableState consumableStateField;
        
        private MeasuredQuantityState measuredQuantityStateField;
        
        private bool measuredQuantityStateSpecifiedField;
        
        /// <remarks/>
        public BrandOptions Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrandSpecified {
            get {
                return this.brandSpecifiedField;
            }
            set {
                this.brandSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableState ConsumableState {
            get {
                return this.consumableStateField;
            }
            set {
                this.consumableStateField = value;
            }
        }
        
        /// <remarks/>
        public MeasuredQuantityState MeasuredQuantityState {
            get {
                return this.measuredQuantityStateField;
            }
            set {
                this.measuredQuantityStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasuredQuantityStateSpecified {
            get {
                return this.measuredQuantityStateSpecifiedField;
            }
            set {
                this.measuredQuantityStateSpecifiedField = value;
            }
        }
    }
}
