namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum FusingPrintModeSetting {
        
        /// <remarks/>
        condensationReduction,
        
        /// <remarks/>
        envelopeWrinkleReduction,
        
        /// <remarks/>
        fixing,
        
        /// <remarks/>
        flapSealing,
        
        /// <remarks/>
        fusingOptimization,
        
        /// <remarks/>
        gloss,
        
        /// <remarks/>
        glossPaperOrTransparencyWrapJamReduction,
        
        /// <remarks/>
        glossStabilityOptimization,
        
        /// <remarks/>
        hotOffset,
        
        /// <remarks/>
        lessFusing1,
        
        /// <remarks/>
        lessFusing2,
        
        /// <remarks/>
        lessFusing3,
        
        /// <remarks/>
        lessFusing4,
        
        /// <remarks/>
        lightRoughPaperOptimization,
        
        /// <remarks/>
        moreFusing1,
        
        /// <remarks/>
        moreFusing2,
        
        /// <remarks/>
        moreFusing3,
        
        /// <remarks/>
        moreFusing4,
        
        /// <remarks/>
        mottleReduction,
        
        /// <remarks/>
        noAdjustment,
        
        /// <remarks/>
        paperCurlDown,
        
        /// <remarks/>
        paperCurlUp,
        
        /// <remarks/>
        reduceCurl1,
        
        /// <remarks/>
        reduceCurl2,
        
        /// <remarks/>
        tonerOffset,
        
        /// <remarks/>
        transparencySticking,
    }
}
