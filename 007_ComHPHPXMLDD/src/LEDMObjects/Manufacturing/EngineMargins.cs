namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public partial class EngineMargins {
        
        private int trayMarginAdjustmentVersionField;
        
        private bool trayMarginAdjustmentVersionFieldSpecified;
        
        private TrayMargins tray1MarginsField;
        
        private TrayMargins tray2MarginsField;
        
        private TrayMargins tray3MarginsField;
        
        /// <remarks/>
        public int TrayMarginAdjustmentVersion {
            get {
                return this.trayMarginAdjustmentVersionField;
            }
            set {
                this.trayMarginAdjustmentVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayMarginAdjustmentVersionSpecified {
            get {
                return this.trayMarginAdjustmentVersionFieldSpecified;
            }
            set {
                this.trayMarginAdjustmentVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TrayMargins Tray1Margins {
            get {
                return this.tray1MarginsField;
            }
            set {
                this.tray1MarginsField = value;
            }
        }
        
        /// <remarks/>
        public TrayMargins Tray2Margins {
            get {
                return this.tray2MarginsField;
            }
            set {
                this.tray2MarginsField = value;
            }
        }
        
        /// <remarks/>
        public TrayMargins Tray3Margins {
            get {
                return this.tray3MarginsField;
            }
            set {
                this.tray3MarginsField = value;
            }
        }
    }
}
