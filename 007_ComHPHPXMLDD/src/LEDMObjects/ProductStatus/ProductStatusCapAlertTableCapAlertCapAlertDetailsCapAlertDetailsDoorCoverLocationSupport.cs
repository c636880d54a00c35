namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsDoorCoverLocationSupport {
        
        private AlertDetailsDoorCoverLocation[] alertDetailsDoorCoverLocationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsDoorCoverLocation")]
        public AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocation {
            get {
                return this.alertDetailsDoorCoverLocationField;
            }
            set {
                this.alertDetailsDoorCoverLocationField = value;
            }
        }
    }
}
