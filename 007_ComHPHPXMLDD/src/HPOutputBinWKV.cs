namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("HPOutputBin", Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum HPOutputBinWKV {
        
        /// <remarks/>
        Auto,
        
        /// <remarks/>
        OutputBin1,
        
        /// <remarks/>
        OutputBin2,
        
        /// <remarks/>
        OutputBin3,
        
        /// <remarks/>
        OutputBin4,
        
        /// <remarks/>
        OutputBin5,
        
        /// <remarks/>
        OutputBin6,
        
        /// <remarks/>
        OutputBin7,
        
        /// <remarks/>
        OutputBin8,
        
        /// <remarks/>
        Stapler,
        
        /// <remarks/>
        Stacker,
        
        /// <remarks/>
        Collator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Stacker-Staples")]
        StackerStaples,
        
        /// <remarks/>
        StackerFaceUp,
        
        /// <remarks/>
        StackerFaceDown,
        
        /// <remarks/>
        Booklet,
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Other,
    }
}
