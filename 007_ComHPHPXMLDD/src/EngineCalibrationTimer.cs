namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum EngineCalibrationTimer {
        
        /// <remarks/>
        never,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12hours")]
        Item12hours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24hours")]
        Item24hours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("48hours")]
        Item48hours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("96hours")]
        Item96hours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("128hours")]
        Item128hours,
    }
}
