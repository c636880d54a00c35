namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WepKeys {
        
        private Com.HP.HPXML.DD.DDWifi.WEPBitDepth wEPBitDepthField;
        
        private bool wEPBitDepthSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.WEPKeyIndex wEPKeyIndexField;
        
        private WepKey[] wepKeyField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.WEPBitDepth WEPBitDepth {
            get {
                return this.wEPBitDepthField;
            }
            set {
                this.wEPBitDepthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WEPBitDepthSpecified {
            get {
                return this.wEPBitDepthSpecifiedField;
            }
            set {
                this.wEPBitDepthSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.DDWifi.WEPKeyIndex WEPKeyIndex {
            get {
                return this.wEPKeyIndexField;
            }
            set {
                this.wEPKeyIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WepKey")]
        public WepKey[] WepKey {
            get {
                return this.wepKeyField;
            }
            set {
                this.wepKeyField = value;
            }
        }
    }
}
