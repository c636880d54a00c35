namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductConfigCapProductSettingsCapEngineCalibrationTimerSupport {
        
        private Com.HP.HPXML.DD.EngineCalibrationTimer[] engineCalibrationTimerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EngineCalibrationTimer")]
        public Com.HP.HPXML.DD.EngineCalibrationTimer[] EngineCalibrationTimer {
            get {
                return this.engineCalibrationTimerField;
            }
            set {
                this.engineCalibrationTimerField = value;
            }
        }
    }
}
