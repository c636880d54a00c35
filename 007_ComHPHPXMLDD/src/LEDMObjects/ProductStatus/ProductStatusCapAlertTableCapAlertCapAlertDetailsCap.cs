namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusCapAlertTableCapAlertCapAlertDetailsCap {
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsDoorCoverLocationSupport alertDetailsDoorCoverLocationSupportField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString alertDetailsErrorCodeField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsInputBinSupport alertDetailsInputBinSupportField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsJamLocationSupport alertDetailsJamLocationSupportField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMarkerColorSupport alertDetailsMarkerColorSupportField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMediaSizeSupport alertDetailsMediaSizeSupportField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMediaTypeSupport alertDetailsMediaTypeSupportField;
        
        private ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsOutputBinSupport alertDetailsOutputBinSupportField;
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsDoorCoverLocationSupport AlertDetailsDoorCoverLocationSupport {
            get {
                return this.alertDetailsDoorCoverLocationSupportField;
            }
            set {
                this.alertDetailsDoorCoverLocationSupportField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString AlertDetailsErrorCode {
            get {
                return this.alertDetailsErrorCodeField;
            }
            set {
                this.alertDetailsErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsInputBinSupport AlertDetailsInputBinSupport {
            get {
                return this.alertDetailsInputBinSupportField;
            }
            set {
                this.alertDetailsInputBinSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsJamLocationSupport AlertDetailsJamLocationSupport {
            get {
                return this.alertDetailsJamLocationSupportField;
            }
            set {
                this.alertDetailsJamLocationSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMarkerColorSupport AlertDetailsMarkerColorSupport {
            get {
                return this.alertDetailsMarkerColorSupportField;
            }
            set {
                this.alertDetailsMarkerColorSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMediaSizeSupport AlertDetailsMediaSizeSupport {
            get {
                return this.alertDetailsMediaSizeSupportField;
            }
            set {
                this.alertDetailsMediaSizeSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsMediaTypeSupport AlertDetailsMediaTypeSupport {
            get {
                return this.alertDetailsMediaTypeSupportField;
            }
            set {
                this.alertDetailsMediaTypeSupportField = value;
            }
        }
        
        /// <remarks/>
        public ProductStatusCapAlertTableCapAlertCapAlertDetailsCapAlertDetailsOutputBinSupport AlertDetailsOutputBinSupport {
            get {
                return this.alertDetailsOutputBinSupportField;
            }
            set {
                this.alertDetailsOutputBinSupportField = value;
            }
        }
    }
}
