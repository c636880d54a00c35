namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19", IsNullable=false)]
    public partial class ProductConsumableInfo {
        
        private int numOfUserReplaceableConsumablesField;
        
        private bool numOfUserReplaceableConsumablesFieldSpecified;
        
        private int numOfNonUserReplaceableConsumablesField;
        
        private bool numOfNonUserReplaceableConsumablesFieldSpecified;
        
        private int consumableLowThresholdField;
        
        private bool consumableLowThresholdFieldSpecified;
        
        private AlignmentMode alignmentModeField;
        
        private bool alignmentModeFieldSpecified;
        
        private EnableDisable cartridgeChipInfoField;
        
        private bool cartridgeChipInfoFieldSpecified;
        
        private ConsumablePersistentState[] consumablesPersistentStateField;
        
        private SupportedConsumable[] supportedConsumablesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int NumOfUserReplaceableConsumables {
            get {
                return this.numOfUserReplaceableConsumablesField;
            }
            set {
                this.numOfUserReplaceableConsumablesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfUserReplaceableConsumablesSpecified {
            get {
                return this.numOfUserReplaceableConsumablesFieldSpecified;
            }
            set {
                this.numOfUserReplaceableConsumablesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int NumOfNonUserReplaceableConsumables {
            get {
                return this.numOfNonUserReplaceableConsumablesField;
            }
            set {
                this.numOfNonUserReplaceableConsumablesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfNonUserReplaceableConsumablesSpecified {
            get {
                return this.numOfNonUserReplaceableConsumablesFieldSpecified;
            }
            set {
                this.numOfNonUserReplaceableConsumablesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int ConsumableLowThreshold {
            get {
                return this.consumableLowThresholdField;
            }
            set {
                this.consumableLowThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLowThresholdSpecified {
            get {
                return this.consumableLowThresholdFieldSpecified;
            }
            set {
                this.consumableLowThresholdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AlignmentMode AlignmentMode {
            get {
                return this.alignmentModeField;
            }
            set {
                this.alignmentModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlignmentModeSpecified {
            get {
                return this.alignmentModeFieldSpecified;
            }
            set {
                this.alignmentModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public EnableDisable CartridgeChipInfo {
            get {
                return this.cartridgeChipInfoField;
            }
            set {
                this.cartridgeChipInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CartridgeChipInfoSpecified {
            get {
                return this.cartridgeChipInfoFieldSpecified;
            }
            set {
                this.cartridgeChipInfoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ConsumablePersistentState[] ConsumablesPersistentState {
            get {
                return this.consumablesPersistentStateField;
            }
            set {
                this.consumablesPersistentStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SupportedConsumable[] SupportedConsumables {
            get {
                return this.supportedConsumablesField;
            }
            set {
                this.supportedConsumablesField = value;
            }
        }
    }
}
