namespace Com.HP.HPXML.DD.DDFax {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13", IsNullable=false)]
    public partial class SendEnabledFeatures {
        
        private ProductFeatures[] productFeaturesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductFeatures")]
        public ProductFeatures[] ProductFeatures {
            get {
                return this.productFeaturesField;
            }
            set {
                this.productFeaturesField = value;
            }
        }
    }
}
