namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    public class ProductLogsCapColorUsageJobLogCap {
        
        private string clearUrlField;
        
        private string totalEntriesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString jobNameField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString userIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString applicationIdField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString dateTimeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange colorSidesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange monoSidesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange totalSidesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange logTotalColorSidesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange logTotalMonoSidesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange logTotalSidesField;
        
        /// <remarks/>
        public string ClearUrl {
            get {
                return this.clearUrlField;
            }
            set {
                this.clearUrlField = value;
            }
        }
        
        /// <remarks/>
        public string TotalEntries {
            get {
                return this.totalEntriesField;
            }
            set {
                this.totalEntriesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString JobName {
            get {
                return this.jobNameField;
            }
            set {
                this.jobNameField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString ApplicationId {
            get {
                return this.applicationIdField;
            }
            set {
                this.applicationIdField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange ColorSides {
            get {
                return this.colorSidesField;
            }
            set {
                this.colorSidesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange MonoSides {
            get {
                return this.monoSidesField;
            }
            set {
                this.monoSidesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange TotalSides {
            get {
                return this.totalSidesField;
            }
            set {
                this.totalSidesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange LogTotalColorSides {
            get {
                return this.logTotalColorSidesField;
            }
            set {
                this.logTotalColorSidesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange LogTotalMonoSides {
            get {
                return this.logTotalMonoSidesField;
            }
            set {
                this.logTotalMonoSidesField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange LogTotalSides {
            get {
                return this.logTotalSidesField;
            }
            set {
                this.logTotalSidesField = value;
            }
        }
    }
}
