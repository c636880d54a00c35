namespace Com.HP.HPXML.DD.LEDMObjects {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    public enum PrintDensityValue {
        
        /// <remarks/>
        lightest,
        
        /// <remarks/>
        lighter,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        darker,
        
        /// <remarks/>
        darkest,
    }
}
