namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    public class SignalInfo {
        
        private int maxSignalStrengthField;
        
        private int minSignalStrengthField;
        
        private int rankField;
        
        private int signalStrengthField;
        
        private int dBmField;
        
        private bool dBmSpecifiedField;
        
        /// <remarks/>
        public int MaxSignalStrength {
            get {
                return this.maxSignalStrengthField;
            }
            set {
                this.maxSignalStrengthField = value;
            }
        }
        
        /// <remarks/>
        public int MinSignalStrength {
            get {
                return this.minSignalStrengthField;
            }
            set {
                this.minSignalStrengthField = value;
            }
        }
        
        /// <remarks/>
        public int Rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        /// <remarks/>
        public int SignalStrength {
            get {
                return this.signalStrengthField;
            }
            set {
                this.signalStrengthField = value;
            }
        }
        
        /// <remarks/>
        public int dBm {
            get {
                return this.dBmField;
            }
            set {
                this.dBmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dBmSpecified {
            get {
                return this.dBmSpecifiedField;
            }
            set {
                this.dBmSpecifiedField = value;
            }
        }
    }
}
