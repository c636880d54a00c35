namespace Com.HP.HPXML.DD.DDWifi {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/wifi/2009/06/26")]
    public enum CommunicationMode {
        
        /// <remarks/>
        infrastructure,
        
        /// <remarks/>
        adHoc,
    }
}
