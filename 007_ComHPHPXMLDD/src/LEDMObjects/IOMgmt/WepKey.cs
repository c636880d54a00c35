namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WepKey {
        
        private int wepArrayIndexField;
        
        private byte[] wepKey1Field;
        
        /// <remarks/>
        public int WepArrayIndex {
            get {
                return this.wepArrayIndexField;
            }
            set {
                this.wepArrayIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WepKey", DataType="hexBinary")]
        public byte[] WepKey1 {
            get {
                return this.wepKey1Field;
            }
            set {
                this.wepKey1Field = value;
            }
        }
    }
}
