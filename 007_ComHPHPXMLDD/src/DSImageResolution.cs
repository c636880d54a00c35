namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum DSImageResolution {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("75dpi")]
        Item75dpi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("150dpi")]
        Item150dpi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("200dpi")]
        Item200dpi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("300dpi")]
        Item300dpi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("400dpi")]
        Item400dpi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("600dpi")]
        Item600dpi,
    }
}
