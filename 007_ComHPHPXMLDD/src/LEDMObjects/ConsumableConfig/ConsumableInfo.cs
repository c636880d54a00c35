namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class ConsumableInfo {
        
        private byte[] cartridgeMemoryTagControlField;
        
        private byte[] cartridgeMemoryTagData1Field;
        
        private byte[] cartridgeMemoryTagData2Field;
        
        private ConsumableAcceptibilitySegmentClass consumableAcceptibilitySegmentClassField;
        
        private bool consumableAcceptibilitySegmentClassSpecifiedField;
        
        private ConsumableAcceptibilitySubBrand consumableAcceptibilitySubBrandField;
        
        private bool consumableAcceptibilitySubBrandSpecifiedField;
        
        private ConsumableAcceptibilityUpgradability consumableAcceptibilityUpgradabilityField;
        
        private bool consumableAcceptibilityUpgradabilitySpecifiedField;
        
        private ConsumableContentType consumableContentTypeField;
        
        private bool consumableContentTypeSpecifiedField;
        
        private ConsumableEstimatedPages consumableEstimatedPagesField;
        
        private string consumableFamilyNameField;
        
        private ConsumableKeyingDescriptor consumableKeyingDescriptorField;
        
        private bool consumableKeyingDescriptorSpecifiedField;
        
        private Com.HP.HPXML.DD.ConsumableLabelCodes consumableLabelCodeField;
        
        private System.DateTime consumableLastUsedDateField;
        
        private bool consumableLastUsedDateSpecifiedField;
        
        private ConsumableLevelMessagingStyle consumableLevelMessagingStyleField;
        
        private bool consumableLevelMessagingStyleSpecifiedField;
        
        private ConsumableLifeState consumableLifeStateField;
        
        private int consumableLowThresholdField;
        
        private bool consumableLowThresholdSpecifiedField;
        
        private ConsumableLowUseAlgorithm consumableLowUseAlgorithmField;
        
        private bool consumableLowUseAlgorithmSpecifiedField;
        
        private decimal consumablePercentageLevelRemainingField;
        
        private ConsumableReplaceabilityType consumableReplaceabilityTypeField;
        
        private bool consumableReplaceabilityTypeSpecifiedField;
        
        private string consumableSelectibilityNumberField;
        
        private string consumableStationField;
        
        private Com.HP.HPXML.DD.ConsumableTypeEnum consumableTypeEnumField;
        
        private System.DateTime expirationDateField;
        
        private bool expirationDateSpecifiedField;
        
        private ConsumableInfoInstallation installationField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CartridgeMemoryTagControl {
            get {
                return this.cartridgeMemoryTagControlField;
            }
            set {
                this.cartridgeMemoryTagControlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CartridgeMemoryTagData1 {
            get {
                return this.cartridgeMemoryTagData1Field;
            }
            set {
                this.cartridgeMemoryTagData1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CartridgeMemoryTagData2 {
            get {
                return this.cartridgeMemoryTagData2Field;
            }
            set {
                this.cartridgeMemoryTagData2Field = value;
            }
        }
        
        /// <remarks/>
        public ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass {
            get {
                return this.consumableAcceptibilitySegmentClassField;
            }
            set {
                this.consumableAcceptibilitySegmentClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilitySegmentClassSpecified {
            get {
                return this.consumableAcceptibilitySegmentClassSpecifiedField;
            }
            set {
                this.consumableAcceptibilitySegmentClassSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand {
            get {
                return this.consumableAcceptibilitySubBrandField;
            }
            set {
                this.consumableAcceptibilitySubBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilitySubBrandSpecified {
            get {
                return this.consumableAcceptibilitySubBrandSpecifiedField;
            }
            set {
                this.consumableAcceptibilitySubBrandSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability {
            get {
                return this.consumableAcceptibilityUpgradabilityField;
            }
            set {
                this.consumableAcceptibilityUpgradabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilityUpgradabilitySpecified {
            get {
                return this.consumableAcceptibilityUpgradabilitySpecifiedField;
            }
            set {
                this.consumableAcceptibilityUpgradabilitySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableContentType ConsumableContentType {
            get {
                return this.consumableContentTypeField;
            }
            set {
                this.consumableContentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableContentTypeSpecified {
            get {
                return this.consumableContentTypeSpecifiedField;
            }
            set {
                this.consumableContentTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableEstimatedPages ConsumableEstimatedPages {
            get {
                return this.consumableEstimatedPagesField;
            }
            set {
                this.consumableEstimatedPagesField = value;
            }
        }
        
        /// <remarks/>
        public string ConsumableFamilyName {
            get {
                return this.consumableFamilyNameField;
            }
            set {
                this.consumableFamilyNameField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableKeyingDescriptor ConsumableKeyingDescriptor {
            get {
                return this.consumableKeyingDescriptorField;
            }
            set {
                this.consumableKeyingDescriptorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableKeyingDescriptorSpecified {
            get {
                return this.consumableKeyingDescriptorSpecifiedField;
            }
            set {
                this.consumableKeyingDescriptorSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.ConsumableLabelCodes ConsumableLabelCode {
            get {
                return this.consumableLabelCodeField;
            }
            set {
                this.consumableLabelCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ConsumableLastUsedDate {
            get {
                return this.consumableLastUsedDateField;
            }
            set {
                this.consumableLastUsedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLastUsedDateSpecified {
            get {
                return this.consumableLastUsedDateSpecifiedField;
            }
            set {
                this.consumableLastUsedDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle {
            get {
                return this.consumableLevelMessagingStyleField;
            }
            set {
                this.consumableLevelMessagingStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLevelMessagingStyleSpecified {
            get {
                return this.consumableLevelMessagingStyleSpecifiedField;
            }
            set {
                this.consumableLevelMessagingStyleSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableLifeState ConsumableLifeState {
            get {
                return this.consumableLifeStateField;
            }
            set {
                this.consumableLifeStateField = value;
            }
        }
        
        /// <remarks/>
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
                return this.consumableLowThresholdSpecifiedField;
            }
            set {
                this.consumableLowThresholdSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm {
            get {
                return this.consumableLowUseAlgorithmField;
            }
            set {
                this.consumableLowUseAlgorithmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLowUseAlgorithmSpecified {
            get {
                return this.consumableLowUseAlgorithmSpecifiedField;
            }
            set {
                this.consumableLowUseAlgorithmSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public decimal ConsumablePercentageLevelRemaining {
            get {
                return this.consumablePercentageLevelRemainingField;
            }
            set {
                this.consumablePercentageLevelRemainingField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableReplaceabilityType ConsumableReplaceabilityType {
            get {
                return this.consumableReplaceabilityTypeField;
            }
            set {
                this.consumableReplaceabilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableReplaceabilityTypeSpecified {
            get {
                return this.consumableReplaceabilityTypeSpecifiedField;
            }
            set {
                this.consumableReplaceabilityTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string ConsumableSelectibilityNumber {
            get {
                return this.consumableSelectibilityNumberField;
            }
            set {
                this.consumableSelectibilityNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ConsumableStation {
            get {
                return this.consumableStationField;
            }
            set {
                this.consumableStationField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.ConsumableTypeEnum ConsumableTypeEnum {
            get {
                return this.consumableTypeEnumField;
            }
            set {
                this.consumableTypeEnumField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConsumableInfoInstallation Installation {
            get {
                return this.installationField;
            }
            set {
                this.installationField = value;
            }
        }
        
        /// <remarks/>
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
}
