namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class NetworkStatsNetworkStatistics2 {
        
        private long totalBroadcastPacketsReceivedField;
        
        private long totalBroadcastPacketsTransmittedField;
        
        private long totalUnicastPacketsTransmittedField;
        
        private bool totalBroadcastPacketsReceivedSpecifiedField;
        
        private bool totalBroadcastPacketsTransmittedSpecifiedField;
        
        private bool totalUnicastPacketsTransmittedSpecifiedField;
        
        /// <remarks/>
        public long TotalBroadcastPacketsReceived {
            get {
                return this.totalBroadcastPacketsReceivedField;
            }
            set {
                this.totalBroadcastPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public long TotalBroadcastPacketsTransmitted {
            get {
                return this.totalBroadcastPacketsTransmittedField;
            }
            set {
                this.totalBroadcastPacketsTransmittedField = value;
            }
        }
        
        /// <remarks/>
        public long TotalUnicastPacketsTransmitted {
            get {
                return this.totalUnicastPacketsTransmittedField;
            }
            set {
                this.totalUnicastPacketsTransmittedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalBroadcastPacketsReceivedSpecified {
            get {
                return this.totalBroadcastPacketsReceivedSpecifiedField;
            }
            set {
                this.totalBroadcastPacketsReceivedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalBroadcastPacketsTransmittedSpecified {
            get {
                return this.totalBroadcastPacketsTransmittedSpecifiedField;
            }
            set {
                this.totalBroadcastPacketsTransmittedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalUnicastPacketsTransmittedSpecified {
            get {
                return this.totalUnicastPacketsTransmittedSpecifiedField;
            }
            set {
                this.totalUnicastPacketsTransmittedSpecifiedField = value;
            }
        }
    }
}
