namespace Com.HP.HPXML.DD.LEDMObjects.Media {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public enum TonerPrintModeSetting {
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        reduced,
        
        /// <remarks/>
        increased,
    }
}
