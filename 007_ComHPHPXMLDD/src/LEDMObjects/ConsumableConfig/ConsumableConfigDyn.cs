namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19", IsNullable=false)]
    public partial class ConsumableConfigDyn {
        
        private Version versionField;
        
        private ProductConsumableInfo productConsumableInfoField;
        
        private ConsumableInfo[] consumableInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public ProductConsumableInfo ProductConsumableInfo {
            get {
                return this.productConsumableInfoField;
            }
            set {
                this.productConsumableInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableInfo")]
        public ConsumableInfo[] ConsumableInfo {
            get {
                return this.consumableInfoField;
            }
            set {
                this.consumableInfoField = value;
            }
        }
    }
}
