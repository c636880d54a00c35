namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMediaSizeSupport {
        
        private AlertDetailsMediaSize[] alertDetailsMediaSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMediaSize")]
        public AlertDetailsMediaSize[] AlertDetailsMediaSize {
            get {
                return this.alertDetailsMediaSizeField;
            }
            set {
                this.alertDetailsMediaSizeField = value;
            }
        }
    }
}
