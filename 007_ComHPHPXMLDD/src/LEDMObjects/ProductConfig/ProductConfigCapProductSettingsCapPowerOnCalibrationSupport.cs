namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductSettingsCapPowerOnCalibrationSupport {
        
        private PowerOnCalibration[] powerOnCalibrationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PowerOnCalibration")]
        public PowerOnCalibration[] PowerOnCalibration {
            get {
                return this.powerOnCalibrationField;
            }
            set {
                this.powerOnCalibrationField = value;
            }
        }
    }
}
