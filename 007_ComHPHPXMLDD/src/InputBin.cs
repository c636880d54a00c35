namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("DefaultInputTray", Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum InputBin {
        
        /// <remarks/>
        ADF,
        
        /// <remarks/>
        CdTray,
        
        /// <remarks/>
        EnvFeed,
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Flatbed,
        
        /// <remarks/>
        ManualFeed,
        
        /// <remarks/>
        MultiPurpose_Tray,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        PhotoTray,
        
        /// <remarks/>
        PrinterSelect,
        
        /// <remarks/>
        RearManualFeed,
        
        /// <remarks/>
        RearTray,
        
        /// <remarks/>
        Roll1,
        
        /// <remarks/>
        Roll2,
        
        /// <remarks/>
        Roll3,
        
        /// <remarks/>
        Roll4,
        
        /// <remarks/>
        Tray1,
        
        /// <remarks/>
        Tray2,
        
        /// <remarks/>
        Tray3,
        
        /// <remarks/>
        Tray4,
        
        /// <remarks/>
        Tray5,
        
        /// <remarks/>
        Tray6,
        
        /// <remarks/>
        Tray7,
        
        /// <remarks/>
        Tray8,
        
        /// <remarks/>
        Tray9,
        
        /// <remarks/>
        Tray10,
        
        /// <remarks/>
        Tray11,
        
        /// <remarks/>
        Tray12,
        
        /// <remarks/>
        Tray13,
        
        /// <remarks/>
        Tray14,
        
        /// <remarks/>
        Tray15,
    }
}
