namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable=false)]
    public class WifiNetworks {
        
        private WifiNetwork[] wifiNetworkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WifiNetwork")]
        public WifiNetwork[] WifiNetwork {
            get {
                return this.wifiNetworkField;
            }
            set {
                this.wifiNetworkField = value;
            }
        }
    }
}
