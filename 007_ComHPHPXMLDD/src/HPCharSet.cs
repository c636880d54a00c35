namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum HPCharSet {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HPCsPC-1004")]
        HPCsPC1004,
        
        /// <remarks/>
        HPCsWinbalt,
        
        /// <remarks/>
        HPCsPC866cyr,
        
        /// <remarks/>
        HPCsPC866ukr,
        
        /// <remarks/>
        HPCsWincyr,
        
        /// <remarks/>
        HPCsPC8grk,
        
        /// <remarks/>
        HPCsPC851grk,
        
        /// <remarks/>
        HPCsWingrk,
        
        /// <remarks/>
        HPCsGreek8,
        
        /// <remarks/>
        HPCsHebrew7,
        
        /// <remarks/>
        HPCsHebrew8,
        
        /// <remarks/>
        HPCsPC864ara,
        
        /// <remarks/>
        HPCsArabic8,
        
        /// <remarks/>
        HPCsHPWara,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HPCsRoman-9")]
        HPCsRoman9,
        
        /// <remarks/>
        HPCsISOl9,
    }
}
