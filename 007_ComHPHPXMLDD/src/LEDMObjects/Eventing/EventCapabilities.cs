namespace Com.HP.HPXML.DD.LEDMObjects.Eventing {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class EventCapabilities {
        
        private Com.HP.HPXML.DD.Version versionField;
        
        private Category[] supportedEventField;
        
        private UnqualifiedCategory[] supportedUnqualifiedEventField;
        
        private DeliveryOption[] deliveryOptionField;
        
        private int maxRetryDurationInSecondsField;
        
        private int maxPersistentSubscriptionsField;
        
        private int clientURLMaxSizeField;
        
        private bool eventSubscribeListSupportedField;
        
        /// <remarks/>
        public Com.HP.HPXML.DD.Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedEvent")]
        public Category[] SupportedEvent {
            get {
                return this.supportedEventField;
            }
            set {
                this.supportedEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedUnqualifiedEvent")]
        public UnqualifiedCategory[] SupportedUnqualifiedEvent {
            get {
                return this.supportedUnqualifiedEventField;
            }
            set {
                this.supportedUnqualifiedEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryOption")]
        public DeliveryOption[] DeliveryOption {
            get {
                return this.deliveryOptionField;
            }
            set {
                this.deliveryOptionField = value;
            }
        }
        
        /// <remarks/>
        public int MaxRetryDurationInSeconds {
            get {
                return this.maxRetryDurationInSecondsField;
            }
            set {
                this.maxRetryDurationInSecondsField = value;
            }
        }
        
        /// <remarks/>
        public int MaxPersistentSubscriptions {
            get {
                return this.maxPersistentSubscriptionsField;
            }
            set {
                this.maxPersistentSubscriptionsField = value;
            }
        }
        
        /// <remarks/>
        public int ClientURLMaxSize {
            get {
                return this.clientURLMaxSizeField;
            }
            set {
                this.clientURLMaxSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool EventSubscribeListSupported {
            get {
                return this.eventSubscribeListSupportedField;
            }
            set {
                this.eventSubscribeListSupportedField = value;
            }
        }
    }
}
