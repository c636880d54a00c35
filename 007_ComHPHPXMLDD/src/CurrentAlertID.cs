namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public enum CurrentAlertID {
        
        /// <remarks/>
        ambientTemperatureTooHigh,
        
        /// <remarks/>
        badDuplexerConnection,
        
        /// <remarks/>
        badOptionalTrayConnection,
        
        /// <remarks/>
        BBCMediaDetected,
        
        /// <remarks/>
        BBCMediaDuplexNotSupported,
        
        /// <remarks/>
        busyDataReceived,
        
        /// <remarks/>
        calibrating,
        
        /// <remarks/>
        calibrationInterrupted,
        
        /// <remarks/>
        calibrationRequired,
        
        /// <remarks/>
        cancelJob,
        
        /// <remarks/>
        cannotDuplexCheckRearBin,
        
        /// <remarks/>
        cannotDuplexCloseRearBin,
        
        /// <remarks/>
        cartridgeAltered,
        
        /// <remarks/>
        cartridgeEmpty,
        
        /// <remarks/>
        cartridgeExpired,
        
        /// <remarks/>
        cartridgeFailure,
        
        /// <remarks/>
        cartridgeInWrongOrder,
        
        /// <remarks/>
        carriageJam,
        
        /// <remarks/>
        cartridgeLow,
        
        /// <remarks/>
        cartridgeMissing,
        
        /// <remarks/>
        cartridgeMissingOrJam,
        
        /// <remarks/>
        cartridgeNearlyExpired,
        
        /// <remarks/>
        cartridgesNotEngaged,
        
        /// <remarks/>
        cartridgeVeryLow,
        
        /// <remarks/>
        clearingPaperPath,
        
        /// <remarks/>
        closeCover,
        
        /// <remarks/>
        closeDoorOrCover,
        
        /// <remarks/>
        closeFrontCovers,
        
        /// <remarks/>
        closeFrontDoor,
        
        /// <remarks/>
        closePrintheadLatchDoor,
        
        /// <remarks/>
        closeUpperRearDoor,
        
        /// <remarks/>
        colorSupplyRunsOut,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("colorSupplyRunsOut")]
        colorSupplyRunsOut1,
        
        /// <remarks/>
        commBadSerialTransmission,
        
        /// <remarks/>
        commChosenPersonalityNotAvailable,
        
        /// <remarks/>
        commEIOXBadTransmission,
        
        /// <remarks/>
        commEIOXBufferOverflow,
        
        /// <remarks/>
        commParallelIOBufferOverflow,
        
        /// <remarks/>
        commSerialIOBufferOverflow,
        
        /// <remarks/>
        commUSBIOBufferOverflow,
        
        /// <remarks/>
        connectingToWeb,
        
        /// <remarks/>
        coolDownMode,
        
        /// <remarks/>
        copying,
        
        /// <remarks/>
        copyJobError,
        
        /// <remarks/>
        corruptFileInMemoryCard,
        
        /// <remarks/>
        coverSheetFeederOutLower,
        
        /// <remarks/>
        coverSheetFeederOutUpper,
        
        /// <remarks/>
        cSSPLoadFrontStapler,
        
        /// <remarks/>
        cSSPLoadRearStapler,
        
        /// <remarks/>
        defectiveMemory,
        
        /// <remarks/>
        deviceInteraction,
        
        /// <remarks/>
        diaperFull,
        
        /// <remarks/>
        downloadingFromWeb,
        
        /// <remarks/>
        eIODiskNotFunctional,
        
        /// <remarks/>
        failedPrintHead,
        
        /// <remarks/>
        faxBlocking,
        
        /// <remarks/>
        faxBusy,
        
        /// <remarks/>
        faxConnecting,
        
        /// <remarks/>
        faxDialing,
        
        /// <remarks/>
        faxErrorMemoryOut,
        
        /// <remarks/>
        faxErrorStorageFull,
        
        /// <remarks/>
        faxHWFailure,
        
        /// <remarks/>
        faxNoAnswer,
        
        /// <remarks/>
        faxNoDialTone,
        
        /// <remarks/>
        faxProcessing,
        
        /// <remarks/>
        faxReceiveError,
        
        /// <remarks/>
        faxReceiving,
        
        /// <remarks/>
        faxRedialError,
        
        /// <remarks/>
        faxRedialPending,
        
        /// <remarks/>
        faxSendError,
        
        /// <remarks/>
        faxSending,
        
        /// <remarks/>
        faxT30CommError,
        
        /// <remarks/>
        fileOperationFailed,
        
        /// <remarks/>
        fileSystemFull,
        
        /// <remarks/>
        fileSystemPrinterFailure,
        
        /// <remarks/>
        fileSystemWriteProtected,
        
        /// <remarks/>
        fuserJamLowerLeftDoor,
        
        /// <remarks/>
        fuserJamLowerRearDoor,
        
        /// <remarks/>
        genericJam,
        
        /// <remarks/>
        genericProductPrompt,
        
        /// <remarks/>
        genuineHP,
        
        /// <remarks/>
        genuineHPSuppliesForAnotherPrinter,
        
        /// <remarks/>
        hardError,
        
        /// <remarks/>
        improperOrientationInTray,
        
        /// <remarks/>
        improperShutdown,
        
        /// <remarks/>
        incompatibleConsumable,
        
        /// <remarks/>
        incompatiblePrintHead,
        
        /// <remarks/>
        incorrectCartridge,
        
        /// <remarks/>
        incorrectPrintHead,
        
        /// <remarks/>
        incorrectSupplies,
        
        /// <remarks/>
        initializing,
        
        /// <remarks/>
        inkSystemFailed,
        
        /// <remarks/>
        inkTooLowToPrime,
        
        /// <remarks/>
        inPowerSave,
        
        /// <remarks/>
        inputTraySelectionRequired,
        
        /// <remarks/>
        insertOrCloseTray2,
        
        /// <remarks/>
        installCartridge,
        
        /// <remarks/>
        installCleaner,
        
        /// <remarks/>
        installDrum,
        
        /// <remarks/>
        installFuser,
        
        /// <remarks/>
        installSupplies,
        
        /// <remarks/>
        installTransferUnit,
        
        /// <remarks/>
        insufficientMemory,
        
        /// <remarks/>
        internalClockError,
        
        /// <remarks/>
        jamInPrinter,
        
        /// <remarks/>
        jamInsideFrontDoor,
        
        /// <remarks/>
        jamInsideFrontDoorRemoveTransparency,
        
        /// <remarks/>
        jamInsideLowerRearDoor,
        
        /// <remarks/>
        jamInsideTopCover,
        
        /// <remarks/>
        jamInsideUpperRearDoor,
        
        /// <remarks/>
        jamInMiddleDrawer,
        
        /// <remarks/>
        jamInTray,
        
        /// <remarks/>
        jobOnHold,
        
        /// <remarks/>
        loadTray,
        
        /// <remarks/>
        LOIDSensorBlocked,
        
        /// <remarks/>
        LOIDSensorFailure,
        
        /// <remarks/>
        maintenanceCartridgeAlmostFull,
        
        /// <remarks/>
        maintenanceCartridgeFull,
        
        /// <remarks/>
        maintenanceCartridgeMissing,
        
        /// <remarks/>
        maintenanceInProgress,
        
        /// <remarks/>
        manualDuplex,
        
        /// <remarks/>
        manuallyFeed,
        
        /// <remarks/>
        manuallyFeedOutputStack,
        
        /// <remarks/>
        massStorageFilesFound,
        
        /// <remarks/>
        mediaDryTimeWait,
        
        /// <remarks/>
        mediaPrompt,
        
        /// <remarks/>
        mediaTooShortToAutoDuplex,
        
        /// <remarks/>
        mediaTooShortToPrint,
        
        /// <remarks/>
        mediaUpsideDown,
        
        /// <remarks/>
        memoryCardError,
        
        /// <remarks/>
        memoryCardMissing,
        
        /// <remarks/>
        memoryCardPhotosFound,
        
        /// <remarks/>
        memoryCardPhotosNotFound,
        
        /// <remarks/>
        memoryCardReading,
        
        /// <remarks/>
        memoryCardRemoved,
        
        /// <remarks/>
        memoryCardWriteProtected,
        
        /// <remarks/>
        misprint,
        
        /// <remarks/>
        missingMemory,
        
        /// <remarks/>
        missingPrintHead,
        
        /// <remarks/>
        mpaccoActive,
        
        /// <remarks/>
        multipleJamsInDuplexPath,
        
        /// <remarks/>
        multipleJamsInPaperPath,
        
        /// <remarks/>
        multipleMemoryCard,
        
        /// <remarks/>
        nonHPSupplyDetected,
        
        /// <remarks/>
        nonHPSupplyInUse,
        
        /// <remarks/>
        OMASnotTracking,
        
        /// <remarks/>
        orderCartridge,
        
        /// <remarks/>
        orderDrum,
        
        /// <remarks/>
        orderCleaningKit,
        
        /// <remarks/>
        orderFuserKit,
        
        /// <remarks/>
        orderSupplies,
        
        /// <remarks/>
        orderTransferKit,
        
        /// <remarks/>
        outputBinClosed,
        
        /// <remarks/>
        outputBinFull,
        
        /// <remarks/>
        paused,
        
        /// <remarks/>
        performPrinterMaintenance,
        
        /// <remarks/>
        performPrintHeadAlignment,
        
        /// <remarks/>
        permanentStorageError,
        
        /// <remarks/>
        permanentStorageFull,
        
        /// <remarks/>
        permanentStorageWriteFail,
        
        /// <remarks/>
        personalityJobError,
        
        /// <remarks/>
        pickMotorStalled,
        
        /// <remarks/>
        pictBridgeError,
        
        /// <remarks/>
        pleaseWaitMessage,
        
        /// <remarks/>
        printerError,
        
        /// <remarks/>
        printerMispick,
        
        /// <remarks/>
        printFailure,
        
        /// <remarks/>
        processing,
        
        /// <remarks/>
        proofSheetError,
        
        /// <remarks/>
        pumpMotorStalled,
        
        /// <remarks/>
        ready,
        
        /// <remarks/>
        realTimeClockFailure,
        
        /// <remarks/>
        rearShippingMaterialInPlace,
        
        /// <remarks/>
        reloadTransparency,
        
        /// <remarks/>
        removePrintHead,
        
        /// <remarks/>
        replaceCartridge,
        
        /// <remarks/>
        replaceCartridgeLowStop,
        
        /// <remarks/>
        replaceCartridgeOut,
        
        /// <remarks/>
        replaceCartridgeOutStop,
        
        /// <remarks/>
        replaceDrumLowStop,
        
        /// <remarks/>
        replaceDrumOutStop,
        
        /// <remarks/>
        replaceCleanKitStop,
        
        /// <remarks/>
        replaceFuserKit,
        
        /// <remarks/>
        replaceFuserKitStop,
        
        /// <remarks/>
        replaceMaintenanceCartridge,
        
        /// <remarks/>
        replacePickRoller,
        
        /// <remarks/>
        replacePrintHead,
        
        /// <remarks/>
        replaceSuppliesLowStop,
        
        /// <remarks/>
        replaceSuppliesOutStop,
        
        /// <remarks/>
        replaceTransferKit,
        
        /// <remarks/>
        replaceTransferKitStop,
        
        /// <remarks/>
        reseatCartridge,
        
        /// <remarks/>
        reseatMaintenanceCartridge,
        
        /// <remarks/>
        reseatPrintHead,
        
        /// <remarks/>
        rotatePaperInTray,
        
        /// <remarks/>
        rotatingCarousel,
        
        /// <remarks/>
        scannerAdfDoorOpen,
        
        /// <remarks/>
        scannerAdfEmpty,
        
        /// <remarks/>
        scannerAdfJam,
        
        /// <remarks/>
        scannerAdfLoaded,
        
        /// <remarks/>
        scannerAdfMispick,
        
        /// <remarks/>
        scannerError,
        
        /// <remarks/>
        scanProcessing,
        
        /// <remarks/>
        scanToDestinationNotSet,
        
        /// <remarks/>
        scanWaitingForPC,
        
        /// <remarks/>
        sharedAddressError,
        
        /// <remarks/>
        shuttingDown,
        
        /// <remarks/>
        singleCartridgeMode,
        
        /// <remarks/>
        sizeMismatchInTray,
        
        /// <remarks/>
        startupRoutineInProgress,
        
        /// <remarks/>
        supplyMemory,
        
        /// <remarks/>
        supplyUpgradeFailed,
        
        /// <remarks/>
        supplyUpgradeSuccess,
        
        /// <remarks/>
        tonerSealInPlace,
        
        /// <remarks/>
        tray2OpenCannotPrintFromTray3,
        
        /// <remarks/>
        trayEmpty,
        
        /// <remarks/>
        trayEmptyOrOpen,
        
        /// <remarks/>
        trayOpen,
        
        /// <remarks/>
        typeMismatchInTray,
        
        /// <remarks/>
        unableToMopyJob,
        
        /// <remarks/>
        unableToStoreJob,
        
        /// <remarks/>
        unauthorizedSupply,
        
        /// <remarks/>
        unauthorizedSupplyInUse,
        
        /// <remarks/>
        unexpectedSizeInTray,
        
        /// <remarks/>
        unexpectedTypeInTray,
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        upgradableSupply,
        
        /// <remarks/>
        upgradeFailed,
        
        /// <remarks/>
        upgrading,
        
        /// <remarks/>
        unsupportedCartridge,
        
        /// <remarks/>
        usedConsumable,
        
        /// <remarks/>
        waitingForRestart,
        
        /// <remarks/>
        wiperLow,
        
        /// <remarks/>
        wiperNoAdvanceDetected,
        
        /// <remarks/>
        wiperOut,
        
        /// <remarks/>
        wiperVeryLow,
    }
}
