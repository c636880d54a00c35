namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum FaxResolution {
        
        /// <remarks/>
        standard,
        
        /// <remarks/>
        fine,
        
        /// <remarks/>
        superFine,
        
        /// <remarks/>
        photo,
    }
}
