namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public partial class PrintConfigCapPrintDensitySettingsCap {
        
        private Com.HP.HPXML.DD.LEDMObjects.Media.ClearableUrl clearableUrlField;
        
        private PrintConfigCapPrintDensitySettingsCapPrintDensityColorSupport printDensityColorSupportField;
        
        private PrintConfigCapPrintDensitySettingsCapPrintDensityTypeSupport printDensityTypeSupportField;
        
        private PrintDensityValueSupport printDensityValueSupportField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.Media.ClearableUrl ClearableUrl {
            get {
                return this.clearableUrlField;
            }
            set {
                this.clearableUrlField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapPrintDensitySettingsCapPrintDensityColorSupport PrintDensityColorSupport {
            get {
                return this.printDensityColorSupportField;
            }
            set {
                this.printDensityColorSupportField = value;
            }
        }
        
        /// <remarks/>
        public PrintConfigCapPrintDensitySettingsCapPrintDensityTypeSupport PrintDensityTypeSupport {
            get {
                return this.printDensityTypeSupportField;
            }
            set {
                this.printDensityTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public PrintDensityValueSupport PrintDensityValueSupport {
            get {
                return this.printDensityValueSupportField;
            }
            set {
                this.printDensityValueSupportField = value;
            }
        }
    }
}
