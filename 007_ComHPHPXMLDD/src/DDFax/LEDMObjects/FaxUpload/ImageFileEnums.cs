namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum ImageFileEnums {
        
        /// <remarks/>
        tiff,
        
        /// <remarks/>
        jpeg,
        
        /// <remarks/>
        pdf,
    }
}
