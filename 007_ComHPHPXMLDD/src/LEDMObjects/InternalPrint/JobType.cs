namespace Com.HP.HPXML.DD.LEDMObjects.InternalPrint {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21")]
    public enum JobType {
        
        /// <remarks/>
        configurationPage,
        
        /// <remarks/>
        demoPage,
        
        /// <remarks/>
        networkConfigurationPage,
        
        /// <remarks/>
        suppliesStatusPage,
    }
}
