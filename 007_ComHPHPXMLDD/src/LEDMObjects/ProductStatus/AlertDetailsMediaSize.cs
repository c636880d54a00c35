namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public enum AlertDetailsMediaSize {
        
        /// <remarks/>
        any,
        
        /// <remarks/>
        na_letter_8_5x11in,
        
        /// <remarks/>
        iso_a4_210x297mm,
    }
}
