namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public partial class PrintConfigCapPrintDensitySettingsCapPrintDensityColorSupport {
        
        private PrintDensityColor[] printDensityColorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintDensityColor")]
        public PrintDensityColor[] PrintDensityColor {
            get {
                return this.printDensityColorField;
            }
            set {
                this.printDensityColorField = value;
            }
        }
    }
}
