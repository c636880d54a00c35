namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IOConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17", IsNullable=false)]
    public partial class IOConfigDyn2 : IOConfigDyn {
        
        private IOAdaptorConfig2[] iOAdaptorConfig2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfig")]
        public IOAdaptorConfig2[] IOAdaptorConfig2 {
            get {
                return this.iOAdaptorConfig2Field;
            }
            set {
                this.iOAdaptorConfig2Field = value;
            }
        }
    }
}
