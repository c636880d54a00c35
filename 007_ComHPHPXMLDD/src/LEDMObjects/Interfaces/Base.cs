namespace Com.HP.HPXML.DD.LEDMObjects.Interfaces {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27", IsNullable=false)]
    public enum Base {
        
        /// <remarks/>
        Uri,
    }
}
