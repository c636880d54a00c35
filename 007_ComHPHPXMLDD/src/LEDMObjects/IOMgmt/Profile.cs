namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable=false)]
    public class Profile {
        
        private bool isSelectedField;
        
        private AdapterProfile adapterProfileField;
        
        private bool isSelectedSpecifiedField;
        
        private NetworkProfile networkProfileField;
        
        /// <remarks/>
        public bool IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
        
        /// <remarks/>
        public AdapterProfile AdapterProfile {
            get {
                return this.adapterProfileField;
            }
            set {
                this.adapterProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSelectedSpecified {
            get {
                return this.isSelectedSpecifiedField;
            }
            set {
                this.isSelectedSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public NetworkProfile NetworkProfile {
            get {
                return this.networkProfileField;
            }
            set {
                this.networkProfileField = value;
            }
        }
    }
}
