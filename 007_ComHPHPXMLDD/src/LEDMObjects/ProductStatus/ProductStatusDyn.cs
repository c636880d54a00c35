namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable=false)]
    public class ProductStatusDyn {
        
        private Com.HP.HPXML.DD.Version versionField;
        
        private ProductStatusDetails[] statusField;
        
        private ProductStatusDynAlertTable alertTableField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public ProductStatusDetails[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusDynAlertTable AlertTable {
            get {
                return this.alertTableField;
            }
            set {
                this.alertTableField = value;
            }
        }
    }
}
