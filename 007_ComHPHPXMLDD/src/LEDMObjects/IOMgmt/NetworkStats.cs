namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable=false)]
    public class NetworkStats {
        
        private NetworkStatsNetworkStatistics networkStatisticsField;
        
        private NetworkStatsNetworkStatistics2 networkStatistics2Field;
        
        private NetworkStatsWirelessStatistics wirelessStatisticsField;
        
        /// <remarks/>
        public NetworkStatsNetworkStatistics NetworkStatistics {
            get {
                return this.networkStatisticsField;
            }
            set {
                this.networkStatisticsField = value;
            }
        }
        
        /// <remarks/>
        public NetworkStatsNetworkStatistics2 NetworkStatistics2 {
            get {
                return this.networkStatistics2Field;
            }
            set {
                this.networkStatistics2Field = value;
            }
        }
        
        /// <remarks/>
        public NetworkStatsWirelessStatistics WirelessStatistics {
            get {
                return this.wirelessStatisticsField;
            }
            set {
                this.wirelessStatisticsField = value;
            }
        }
    }
}
