namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ProductConfigCap2ProductSettingsCap2KeyPressVolumeSupport {
        
        private AudioVolume[] keyPressVolumeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyPressVolume")]
        public AudioVolume[] KeyPressVolume {
            get {
                return this.keyPressVolumeField;
            }
            set {
                this.keyPressVolumeField = value;
            }
        }
    }
}
