namespace Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05")]
    public enum CopySides {
        
        /// <remarks/>
        simplexToSimplex,
        
        /// <remarks/>
        simplexToDuplex,
        
        /// <remarks/>
        duplexToSimplex,
        
        /// <remarks/>
        duplexToDuplex,
    }
}
