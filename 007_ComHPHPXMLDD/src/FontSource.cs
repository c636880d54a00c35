namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("DefaultPCLFontSource", Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum FontSource {
        
        /// <remarks/>
        Internal,
        
        /// <remarks/>
        PermanentSoft,
        
        /// <remarks/>
        ROMSIMM1,
        
        /// <remarks/>
        ROMSIMM2,
        
        /// <remarks/>
        ROMSIMM3,
        
        /// <remarks/>
        ROMSIMM4,
        
        /// <remarks/>
        ROMSIMM5,
        
        /// <remarks/>
        USB1,
        
        /// <remarks/>
        USB2,
        
        /// <remarks/>
        USB3,
        
        /// <remarks/>
        USB4,
    }
}
