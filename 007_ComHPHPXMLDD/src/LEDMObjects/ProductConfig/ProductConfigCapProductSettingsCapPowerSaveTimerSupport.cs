namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductSettingsCapPowerSaveTimerSupport {
        
        private string[] powerSaveTimeoutField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PowerSaveTimeout")]
        public string[] PowerSaveTimeout {
            get {
                return this.powerSaveTimeoutField;
            }
            set {
                this.powerSaveTimeoutField = value;
            }
        }
    }
}
