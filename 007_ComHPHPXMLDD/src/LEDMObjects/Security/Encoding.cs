namespace Com.HP.HPXML.DD.LEDMObjects.Security {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01")]
    public enum Encoding {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        base64,
    }
}
