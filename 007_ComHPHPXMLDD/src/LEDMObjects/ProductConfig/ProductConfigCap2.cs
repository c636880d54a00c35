namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16", IsNullable=false)]
    public class ProductConfigCap2 : ProductConfigCap {
        
        private ProductConfigCap2ProductInformationCap2 productInformationCap2Field;
        
        private ProductConfigCap2ProductSettingsCap2 productSettingsCap2Field;
        
        /// <remarks/>
        public ProductConfigCap2ProductInformationCap2 ProductInformationCap2 {
            get {
                return this.productInformationCap2Field;
            }
            set {
                this.productInformationCap2Field = value;
            }
        }
        
        /// <remarks/>
        public ProductConfigCap2ProductSettingsCap2 ProductSettingsCap2 {
            get {
                return this.productSettingsCap2Field;
            }
            set {
                this.productSettingsCap2Field = value;
            }
        }
    }
}
