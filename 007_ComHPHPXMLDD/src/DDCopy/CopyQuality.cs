namespace Com.HP.HPXML.DD.DDCopy {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05")]
    public enum CopyQuality {
        
        /// <remarks/>
        draft,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        best,
    }
}
