namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductInformationCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString[] controllerModelNumberField;
        
        private ProductConfigCapProductInformationCapControllerTypeSupport controllerTypeSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString makeAndModelField;
        
        private string maxColorPrintQualityField;
        
        private string maxMonoPrintQualityField;
        
        private ProductConfigCapProductInformationCapPersonalitySupport personalitySupportField;
        
        private string printEnginePPMField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString productNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString serialNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString serviceIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString uUIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString versionField;
        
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
        public ProductConfigCapProductInformationCapControllerTypeSupport ControllerTypeSupport {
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
        public string MaxColorPrintQuality {
            get {
                return this.maxColorPrintQualityField;
            }
            set {
                this.maxColorPrintQualityField = value;
            }
        }
        
        /// <remarks/>
        public string MaxMonoPrintQuality {
            get {
                return this.maxMonoPrintQualityField;
            }
            set {
                this.maxMonoPrintQualityField = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCapProductInformationCapPersonalitySupport PersonalitySupport {
            get {
                return this.personalitySupportField;
            }
            set {
                this.personalitySupportField = value;
            }
        }
        
        /// <remarks/>
        public string PrintEnginePPM {
            get {
                return this.printEnginePPMField;
            }
            set {
                this.printEnginePPMField = value;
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
