namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public partial class IOConfigCapIOAdaptorConfigSupportCapNetworkStatisticsSupport {
        
        private UIAttributeRange badPacketsReceivedField;
        
        private UIAttributeRange framingErrorsReceivedField;
        
        private UIAttributeRange totalPacketsReceivedField;
        
        private UIAttributeRange totalPacketsTransmittedField;
        
        private UIAttributeRange totalUnicastPacketsReceivedField;
        
        private UIAttributeRange transmitCollisionsField;
        
        private UIAttributeRange transmitLateCollisionsField;
        
        private UIAttributeRange unsendablePacketsField;
        
        /// <remarks/>
        public UIAttributeRange BadPacketsReceived {
            get {
                return this.badPacketsReceivedField;
            }
            set {
                this.badPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange FramingErrorsReceived {
            get {
                return this.framingErrorsReceivedField;
            }
            set {
                this.framingErrorsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange TotalPacketsReceived {
            get {
                return this.totalPacketsReceivedField;
            }
            set {
                this.totalPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange TotalPacketsTransmitted {
            get {
                return this.totalPacketsTransmittedField;
            }
            set {
                this.totalPacketsTransmittedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange TotalUnicastPacketsReceived {
            get {
                return this.totalUnicastPacketsReceivedField;
            }
            set {
                this.totalUnicastPacketsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange TransmitCollisions {
            get {
                return this.transmitCollisionsField;
            }
            set {
                this.transmitCollisionsField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange TransmitLateCollisions {
            get {
                return this.transmitLateCollisionsField;
            }
            set {
                this.transmitLateCollisionsField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeRange UnsendablePackets {
            get {
                return this.unsendablePacketsField;
            }
            set {
                this.unsendablePacketsField = value;
            }
        }
    }
}
