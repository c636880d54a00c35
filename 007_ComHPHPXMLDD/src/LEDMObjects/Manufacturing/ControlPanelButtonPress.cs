namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ControlPanelButtonPress {
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        cancel,
        
        /// <remarks/>
        back,
        
        /// <remarks/>
        up,
        
        /// <remarks/>
        down,
    }
}
