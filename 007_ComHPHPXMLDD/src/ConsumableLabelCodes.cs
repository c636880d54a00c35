namespace Com.HP.HPXML.DD {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableLabelCodes {
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        Y,
    }
}
