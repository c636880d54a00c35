namespace Com.HP.HPXML.DD.LEDMObjects.Eventing {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class EventSubscription {
        
        private object itemField;
        
        private string retryDurationInSecondsField;
        
        private string subscriptionIdField;
        
        private bool persistSubscriptionField;
        
        private bool persistSubscriptionSpecifiedField;
        
        private Category[] eventField;
        
        private UnqualifiedCategory[] unqualifiedEventField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClientAccessData", typeof(ClientAccessData))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public string RetryDurationInSeconds {
            get {
                return this.retryDurationInSecondsField;
            }
            set {
                this.retryDurationInSecondsField = value;
            }
        }
        
        /// <remarks/>
        public string SubscriptionId {
            get {
                return this.subscriptionIdField;
            }
            set {
                this.subscriptionIdField = value;
            }
        }
        
        /// <remarks/>
        public bool PersistSubscription {
            get {
                return this.persistSubscriptionField;
            }
            set {
                this.persistSubscriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PersistSubscriptionSpecified {
            get {
                return this.persistSubscriptionSpecifiedField;
            }
            set {
                this.persistSubscriptionSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public Category[] Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnqualifiedEvent")]
        public UnqualifiedCategory[] UnqualifiedEvent {
            get {
                return this.unqualifiedEventField;
            }
            set {
                this.unqualifiedEventField = value;
            }
        }
    }
}
