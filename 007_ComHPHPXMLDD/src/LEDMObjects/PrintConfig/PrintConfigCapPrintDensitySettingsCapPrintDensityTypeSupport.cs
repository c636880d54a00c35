namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public partial class PrintConfigCapPrintDensitySettingsCapPrintDensityTypeSupport {
        
        private PrintDensityType[] printDensityTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintDensityType")]
        public PrintDensityType[] PrintDensityType {
            get {
                return this.printDensityTypeField;
            }
            set {
                this.printDensityTypeField = value;
            }
        }
    }
}
