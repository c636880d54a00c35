namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1", IsNullable=false)]
    public partial class IOConfigDyn {
        
        private IOAdaptorConfig[] iOAdaptorConfigField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfig")]
        public IOAdaptorConfig[] IOAdaptorConfig {
            get {
                return this.iOAdaptorConfigField;
            }
            set {
                this.iOAdaptorConfigField = value;
            }
        }
    }
}
