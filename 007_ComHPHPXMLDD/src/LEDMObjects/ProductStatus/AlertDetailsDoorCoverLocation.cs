namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    public enum AlertDetailsDoorCoverLocation {
        
        /// <remarks/>
        frontDoor,
        
        /// <remarks/>
        rearDoor,
        
        /// <remarks/>
        topCover,
    }
}
