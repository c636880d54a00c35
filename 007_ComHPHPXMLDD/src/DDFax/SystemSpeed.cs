namespace Com.HP.HPXML.DD.DDFax {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
    public enum SystemSpeed {
        
        /// <remarks/>
        slow,
        
        /// <remarks/>
        medium,
        
        /// <remarks/>
        fast,
    }
}
