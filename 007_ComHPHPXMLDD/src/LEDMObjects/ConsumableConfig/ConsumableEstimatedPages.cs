namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class ConsumableEstimatedPages {
        
        private int estimatedPagesRemainingField;
        
        /// <remarks/>
        public int EstimatedPagesRemaining {
            get {
                return this.estimatedPagesRemainingField;
            }
            set {
                this.estimatedPagesRemainingField = value;
            }
        }
    }
}
