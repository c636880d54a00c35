namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsJamLocationSupport {
        
        private AlertDetailsJamLocation[] alertDetailsJamLocationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsJamLocation")]
        public AlertDetailsJamLocation[] AlertDetailsJamLocation {
            get {
                return this.alertDetailsJamLocationField;
            }
            set {
                this.alertDetailsJamLocationField = value;
            }
        }
    }
}
