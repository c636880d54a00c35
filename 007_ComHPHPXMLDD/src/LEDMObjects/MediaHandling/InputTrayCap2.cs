namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("InputTrayCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    public partial class InputTrayCap2 : InputTrayCap {
        
        private InputTrayCap2InputBinSupport inputBinSupportField;
        
        private InputTrayCap2MaxCapacitySupport maxCapacitySupportField;
        
        private InputTrayCap2MediaFeedSizeRangeSupport mediaFeedSizeRangeSupportField;
        
        /// <remarks/>
        public InputTrayCap2InputBinSupport InputBinSupport {
            get {
                return this.inputBinSupportField;
            }
            set {
                this.inputBinSupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCap2MaxCapacitySupport MaxCapacitySupport {
            get {
                return this.maxCapacitySupportField;
            }
            set {
                this.maxCapacitySupportField = value;
            }
        }
        
        /// <remarks/>
        public InputTrayCap2MediaFeedSizeRangeSupport MediaFeedSizeRangeSupport {
            get {
                return this.mediaFeedSizeRangeSupportField;
            }
            set {
                this.mediaFeedSizeRangeSupportField = value;
            }
        }
    }
}
