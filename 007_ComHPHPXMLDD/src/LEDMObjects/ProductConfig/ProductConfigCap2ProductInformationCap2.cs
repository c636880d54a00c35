namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ProductConfigCap2ProductInformationCap2 {
        
        private string passwordStatusSupportField;
        
        private ProductConfigCap2ProductInformationCap2ColorPrinting colorPrintingField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString[] controllerModelNumberField;
        
        private ProductConfigCap2ProductInformationCap2ControllerTypeSupport controllerTypeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString makeAndModelField;
        
        private ProductConfigCap2ProductInformationCap2MaxColorPrintQuality2 maxColorPrintQuality2Field;
        
        private ProductConfigCap2ProductInformationCap2MaxMonoPrintQuality2 maxMonoPrintQuality2Field;
        
        private ProductConfigCap2ProductInformationCap2PersonalitySupport personalitySupportField;
        
        private ProductConfigCap2ProductInformationCap2PrintEnginePPM2 printEnginePPM2Field;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString productNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString serialNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString serviceIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString uUIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString versionField;
        
        /// <remarks/>
        public string PasswordStatusSupport {
            get {
                return this.passwordStatusSupportField;
            }
            set {
                this.passwordStatusSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2ColorPrinting ColorPrinting {
            get {
                return this.colorPrintingField;
            }
            set {
                this.colorPrintingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControllerModelNumber")]
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString[] ControllerModelNumber {
            get {
                return this.controllerModelNumberField;
            }
            set {
                this.controllerModelNumberField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2ControllerTypeSupport ControllerTypeSupport {
            get {
                return this.controllerTypeSupportField;
            }
            set {
                this.controllerTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString MakeAndModel {
            get {
                return this.makeAndModelField;
            }
            set {
                this.makeAndModelField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2MaxColorPrintQuality2 MaxColorPrintQuality2 {
            get {
                return this.maxColorPrintQuality2Field;
            }
            set {
                this.maxColorPrintQuality2Field = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2MaxMonoPrintQuality2 MaxMonoPrintQuality2 {
            get {
                return this.maxMonoPrintQuality2Field;
            }
            set {
                this.maxMonoPrintQuality2Field = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2PersonalitySupport PersonalitySupport {
            get {
                return this.personalitySupportField;
            }
            set {
                this.personalitySupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2PrintEnginePPM2 PrintEnginePPM2 {
            get {
                return this.printEnginePPM2Field;
            }
            set {
                this.printEnginePPM2Field = value;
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
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
