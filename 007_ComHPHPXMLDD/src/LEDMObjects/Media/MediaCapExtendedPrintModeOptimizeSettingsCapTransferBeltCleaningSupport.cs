namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public partial class MediaCapExtendedPrintModeOptimizeSettingsCapTransferBeltCleaningSupport {
        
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
