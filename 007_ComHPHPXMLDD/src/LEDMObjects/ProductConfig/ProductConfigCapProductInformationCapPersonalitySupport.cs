namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductInformationCapPersonalitySupport {
        
        private Interpreter[] interpreterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Interpreter")]
        public Interpreter[] Interpreter {
            get {
                return this.interpreterField;
            }
            set {
                this.interpreterField = value;
            }
        }
    }
}
