namespace Com.HP.HPXML.DD.LEDMObjects.Jobs {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    public enum JobJobCategory {
        
        /// <remarks/>
        Copy,
        
        /// <remarks/>
        FaxPCSend,
        
        /// <remarks/>
        FaxTest,
        
        /// <remarks/>
        FaxUpload,
        
        /// <remarks/>
        FwUpgrade,
        
        /// <remarks/>
        Print,
        
        /// <remarks/>
        Scan,
    }
}
