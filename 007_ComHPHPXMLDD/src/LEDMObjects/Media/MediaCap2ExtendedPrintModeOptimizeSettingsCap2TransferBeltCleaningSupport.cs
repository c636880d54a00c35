namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21")]
    public partial class MediaCap2ExtendedPrintModeOptimizeSettingsCap2TransferBeltCleaningSupport {
        
        private TransferBeltCleaningPrintModeSetting[] transferBeltCleaningField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltCleaning")]
        public TransferBeltCleaningPrintModeSetting[] TransferBeltCleaning {
            get {
                return this.transferBeltCleaningField;
            }
            set {
                this.transferBeltCleaningField = value;
            }
        }
    }
}
