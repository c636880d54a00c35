namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class SupportedConsumable {
        
        private Com.HP.HPXML.DD.ConsumableLabelCodes consumableLabelCodeField;
        
        private Com.HP.HPXML.DD.ConsumableTypeEnum[] consumableTypeEnumSupportField;
        
        private BrandOptions[] brandSupportField;
        
        private ConsumableState[] consumableStateSupportField;
        
        private MeasuredQuantityState[] measuredQuantityStateSupportField;
        
        private string[] consumableStationField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange consumableLowThresholdField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange consumablePercentageLevelRemainingField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange consumableLastUsedDateField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange expirationDateField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange installationDateField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange cartridgeMemoryTagControlField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange cartridgeMemoryTagData1Field;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange cartridgeMemoryTagData2Field;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString productNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString serialNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString consumableFamilyNameField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString consumableSelectibilityNumberField;
        
        private ConsumableAcceptibilitySegmentClass[] consumableAcceptibilitySegmentClassSupportField;
        
        private ConsumableAcceptibilitySubBrand[] consumableAcceptibilitySubBrandSupportField;
        
        private ConsumableAcceptibilityUpgradability[] consumableAcceptibilityUpgradabilitySupportField;
        
        private ConsumableContentType[] consumableContentTypeSupportField;
        
        private ConsumableKeyingDescriptor[] consumableKeyingDescriptorSupportField;
        
        private ConsumableLevelMessagingStyle[] consumableLevelMessagingStyleSupportField;
        
        private ConsumableLowUseAlgorithm[] consumableLowUseAlgorithmSupportField;
        
        private ConsumableReplaceabilityType[] consumableReplaceabilityTypeSupportField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ConsumableTypeEnumSupport")]
        public Com.HP.HPXML.DD.ConsumableTypeEnum[] ConsumableTypeEnumSupport {
            get {
                return this.consumableTypeEnumSupportField;
            }
            set {
                this.consumableTypeEnumSupportField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("ConsumableStateSupport")]
        public ConsumableState[] ConsumableStateSupport {
            get {
                return this.consumableStateSupportField;
            }
            set {
                this.consumableStateSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MeasuredQuantityStateSupport")]
        public MeasuredQuantityState[] MeasuredQuantityStateSupport {
            get {
                return this.measuredQuantityStateSupportField;
            }
            set {
                this.measuredQuantityStateSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableStation")]
        public string[] ConsumableStation {
            get {
                return this.consumableStationField;
            }
            set {
                this.consumableStationField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ConsumableLowThreshold {
            get {
                return this.consumableLowThresholdField;
            }
            set {
                this.consumableLowThresholdField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ConsumablePercentageLevelRemaining {
            get {
                return this.consumablePercentageLevelRemainingField;
            }
            set {
                this.consumablePercentageLevelRemainingField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ConsumableLastUsedDate {
            get {
                return this.consumableLastUsedDateField;
            }
            set {
                this.consumableLastUsedDateField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange InstallationDate {
            get {
                return this.installationDateField;
            }
            set {
                this.installationDateField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange CartridgeMemoryTagControl {
            get {
                return this.cartridgeMemoryTagControlField;
            }
            set {
                this.cartridgeMemoryTagControlField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange CartridgeMemoryTagData1 {
            get {
                return this.cartridgeMemoryTagData1Field;
            }
            set {
                this.cartridgeMemoryTagData1Field = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange CartridgeMemoryTagData2 {
            get {
                return this.cartridgeMemoryTagData2Field;
            }
            set {
                this.cartridgeMemoryTagData2Field = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString ConsumableFamilyName {
            get {
                return this.consumableFamilyNameField;
            }
            set {
                this.consumableFamilyNameField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString ConsumableSelectibilityNumber {
            get {
                return this.consumableSelectibilityNumberField;
            }
            set {
                this.consumableSelectibilityNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilitySegmentClassSupport")]
        public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport {
            get {
                return this.consumableAcceptibilitySegmentClassSupportField;
            }
            set {
                this.consumableAcceptibilitySegmentClassSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilitySubBrandSupport")]
        public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport {
            get {
                return this.consumableAcceptibilitySubBrandSupportField;
            }
            set {
                this.consumableAcceptibilitySubBrandSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilityUpgradabilitySupport")]
        public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport {
            get {
                return this.consumableAcceptibilityUpgradabilitySupportField;
            }
            set {
                this.consumableAcceptibilityUpgradabilitySupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableContentTypeSupport")]
        public ConsumableContentType[] ConsumableContentTypeSupport {
            get {
                return this.consumableContentTypeSupportField;
            }
            set {
                this.consumableContentTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableKeyingDescriptorSupport")]
        public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport {
            get {
                return this.consumableKeyingDescriptorSupportField;
            }
            set {
                this.consumableKeyingDescriptorSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableLevelMessagingStyleSupport")]
        public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport {
            get {
                return this.consumableLevelMessagingStyleSupportField;
            }
            set {
                this.consumableLevelMessagingStyleSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableLowUseAlgorithmSupport")]
        public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport {
            get {
                return this.consumableLowUseAlgorithmSupportField;
            }
            set {
                this.consumableLowUseAlgorithmSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableReplaceabilityTypeSupport")]
        public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport {
            get {
                return this.consumableReplaceabilityTypeSupportField;
            }
            set {
                this.consumableReplaceabilityTypeSupportField = value;
            }
        }
    }
}
