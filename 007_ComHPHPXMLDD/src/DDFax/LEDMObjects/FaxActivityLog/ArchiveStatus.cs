namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25")]
    public enum ArchiveStatus {
        
        /// <remarks/>
        archived,
        
        /// <remarks/>
        notArchived,
    }
}
