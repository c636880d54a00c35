namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class WifiProfileRadioEnabledFeatures {
        
        private Com.HP.HPXML.DD.DDWifi.IEEE80211Variants[] essProtocolField;
        
        private WifiProfileRadioEnabledFeaturesIbssAlwaysUp ibssAlwaysUpField;
        
        private bool ibssAlwaysUpSpecifiedField;
        
        private Com.HP.HPXML.DD.DDWifi.IEEE80211Variants[] ibssProtocolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EssProtocol")]
        public Com.HP.HPXML.DD.DDWifi.IEEE80211Variants[] EssProtocol {
            get {
                return this.essProtocolField;
            }
            set {
                this.essProtocolField = value;
            }
        }
        
        /// <remarks/>
        public WifiProfileRadioEnabledFeaturesIbssAlwaysUp IbssAlwaysUp {
            get {
                return this.ibssAlwaysUpField;
            }
            set {
                this.ibssAlwaysUpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IbssAlwaysUpSpecified {
            get {
                return this.ibssAlwaysUpSpecifiedField;
            }
            set {
                this.ibssAlwaysUpSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IbssProtocol")]
        public Com.HP.HPXML.DD.DDWifi.IEEE80211Variants[] IbssProtocol {
            get {
                return this.ibssProtocolField;
            }
            set {
                this.ibssProtocolField = value;
            }
        }
    }
}
