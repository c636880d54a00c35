namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16", IsNullable=false)]
    public class ProductConfigDyn2 : ProductConfigDyn {
        
        private ProductSettings2 productSettings2Field;
        
        /// <remarks/>
        public ProductSettings2 ProductSettings2 {
            get {
                return this.productSettings2Field;
            }
            set {
                this.productSettings2Field = value;
            }
        }
    }
}
