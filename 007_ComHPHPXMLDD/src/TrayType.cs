namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    public enum TrayType {
        
        /// <remarks/>
        standard,
        
        /// <remarks/>
        envelope,
        
        /// <remarks/>
        manualFeed,
    }
}
