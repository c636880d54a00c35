namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum OnOff {
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        off,
    }
}
