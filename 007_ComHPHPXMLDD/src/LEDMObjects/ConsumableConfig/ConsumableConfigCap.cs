namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    public class ConsumableConfigCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange numOfUserReplaceableConsumablesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange numOfNonUserReplaceableConsumablesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange defaultConsumableLowThresholdField;
        
        private BrandOptions[] brandSupportField;
        
        private SupportedConsumable[] supportedConsumableField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange NumOfUserReplaceableConsumables {
            get {
                return this.numOfUserReplaceableConsumablesField;
            }
            set {
                this.numOfUserReplaceableConsumablesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange NumOfNonUserReplaceableConsumables {
            get {
                return this.numOfNonUserReplaceableConsumablesField;
            }
            set {
                this.numOfNonUserReplaceableConsumablesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange DefaultConsumableLowThreshold {
            get {
                return this.defaultConsumableLowThresholdField;
            }
            set {
                this.defaultConsumableLowThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BrandSupport")]
        public BrandOptions[] BrandSupport {
            get {
                return this.brandSupportField;
            }
            set {
                this.brandSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedConsumable")]
        public SupportedConsumable[] SupportedConsumable {
            get {
                return this.supportedConsumableField;
            }
            set {
                this.supportedConsumableField = value;
            }
        }
    }
}
