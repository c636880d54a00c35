namespace Com.HP.HPXML.DD.LEDMObjects {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum ProductFeatures {
        
        /// <remarks/>
        CaCO3PaperOptimization,
        
        /// <remarks/>
        MPACCO,
        
        /// <remarks/>
        backgroundToner,
        
        /// <remarks/>
        backgroundTonerMoreOptimize,
        
        /// <remarks/>
        colorPrintingSupported,
        
        /// <remarks/>
        colorRegistrationOptimization,
        
        /// <remarks/>
        consumableOutOverride,
        
        /// <remarks/>
        drumBanding,
        
        /// <remarks/>
        duplex,
        
        /// <remarks/>
        duplexCondensationReduction,
        
        /// <remarks/>
        envelopeWrinkleReduction,
        
        /// <remarks/>
        extraDrumCleaning,
        
        /// <remarks/>
        fax,
        
        /// <remarks/>
        glossPaperOrTransparencyWrapJamReduction,
        
        /// <remarks/>
        glossStabilityOptimization,
        
        /// <remarks/>
        highCoverageContinuousPrintingOptimization,
        
        /// <remarks/>
        humidGlossFilmOptimization,
        
        /// <remarks/>
        humidTransparencyOptimization,
        
        /// <remarks/>
        jamReductionOptimize,
        
        /// <remarks/>
        lightPaperWrapJamReduction,
        
        /// <remarks/>
        lowCoverageDrumCleaningOptimization,
        
        /// <remarks/>
        lowLineVoltageOptimization,
        
        /// <remarks/>
        lowTemperatureEnvironmentOptimization,
        
        /// <remarks/>
        manualFeed,
        
        /// <remarks/>
        monochromeBandingReduction,
        
        /// <remarks/>
        passwordSetMode,
        
        /// <remarks/>
        printOptionAutoContinue,
        
        /// <remarks/>
        printOptionClone,
        
        /// <remarks/>
        printOptionCollation,
        
        /// <remarks/>
        printOptionEconomode,
        
        /// <remarks/>
        printOptionFastFirstPageOut,
        
        /// <remarks/>
        printOptionFitToPage,
        
        /// <remarks/>
        printOptionPclLineTermination,
        
        /// <remarks/>
        printOptionWideA4,
        
        /// <remarks/>
        printPostscriptErrors,
        
        /// <remarks/>
        reTransferOptimize,
        
        /// <remarks/>
        registrationOptimize,
        
        /// <remarks/>
        restrictColor,
        
        /// <remarks/>
        showIPOnCP,
        
        /// <remarks/>
        thinTransparencyOptimization,
        
        /// <remarks/>
        transferMottleReduction,
        
        /// <remarks/>
        tray1Optimize,
    }
}
