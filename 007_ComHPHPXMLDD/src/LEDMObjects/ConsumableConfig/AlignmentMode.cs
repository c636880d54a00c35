namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public enum AlignmentMode {
        
        /// <remarks/>
        automatic,
        
        /// <remarks/>
        manual,
    }
}
