/*
 * Exposes the version-2 media tree's extended print-mode optimization options as plain boolean and
 * enum properties, layered over the version-1 helper it derives from. The constructor passes the
 * tree to the base and also keeps it in a MediaDyn2-typed field, and every property here works on
 * the ExtendedPrintModeOptimizeSettings2 member of that tree. Each boolean getter returns true
 * only when that settings object exists, the option's Specified flag is set and its value is
 * enabled. Each setter creates the settings object on first use, stores enabled or disabled and
 * raises the Specified flag. Three inherited options are overridden to read as false and ignore
 * writes.
 */
using Com.HP.HPXML.DD.LEDMObjects.Media;

namespace Com.HP.HPXML.DD.LEDMObjects
{
  /// <summary>
  /// Helper for the MediaDyn2 tree; because its members are overrides, code holding a
  /// MediaDynHelper1 reference to an instance of this class gets the behavior defined here.
  /// </summary>
  public class MediaDynHelper2 : MediaDynHelper1
  {
    /// <summary>
    /// Held as MediaDyn2 so ExtendedPrintModeOptimizeSettings2 can be reached without a cast; every
    /// option property below dereferences it.
    /// </summary>
    private MediaDyn2 _mediaTreeObj;

    /// <summary>
    /// The same argument goes to the base constructor and into _mediaTreeObj; this constructor does
    /// no null check of its own.
    /// </summary>
    public MediaDynHelper2(MediaDyn2 mediaTreeObj)
      : base(mediaTreeObj)
    {
      // Kept alongside whatever the base stores so the overrides below can use the
      // MediaDyn2-specific members directly.
      this._mediaTreeObj = mediaTreeObj;
    }

    /// <summary>
    /// Empty override: calling it runs no base logic and leaves the tree unchanged, so values
    /// written by the setters stay exactly as set.
    /// </summary>
    public override void PrepareXmlData()
    {
    }

    /// <summary>
    /// In this version the option is fixed at off: the getter always returns false and the setter
    /// discards its value, so setting true and reading back still yields false.
    /// </summary>
    public override bool RegistrationOptimizeEnabled
    {
      get
      {
        return false;
      }

      set
      {
      }
    }

    /// <summary>
    /// Same fixed-off behavior as RegistrationOptimizeEnabled: reads are always false and
    /// assignments have no effect on the tree.
    /// </summary>
    public override bool JamReductionOptimizeEnabled
    {
      get
      {
        return false;
      }

      set
      {
      }
    }

    /// <summary>
    /// Also pinned to false with a setter that ignores its value; no part of _mediaTreeObj is read
    /// or written by this property.
    /// </summary>
    public override bool ExtraDrumCleaningEnabled
    {
      get
      {
        return false;
      }

      set
      {
      }
    }

    #region extendedprintmodeoptimization

    /// <summary>
    /// Maps CaCO3PaperOptimization to a bool; the stored option has three states (absent, disabled,
    /// enabled) and absent reads as false.
    /// </summary>
    public override bool CaCO3PaperOptimizationEnabled
    {
      get
      {
        // The conditions are checked left to right, so the null test guards the later
        // dereferences. Example: object present, Specified true, value disabled gives false; with
        // the value enabled instead it gives true.
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimizationSpecified) 
            &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization))
        {
          return true;
        }

        // Reached for any missing part: no settings object, an unset Specified flag, or a value
        // other than enabled.
        return false;
      }

      set
      {
        // Creates the settings object only when absent, so a tree that arrived without it can
        // still take a value, and an existing object is reused with the options already in it.
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        // True maps to enabled and false to disabled; there is no way back to the absent state
        // through this property, because the setter always raises the Specified flag.
        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        // Raised whether true or false was assigned. Without it the getter would skip the stored
        // value and keep returning false, so setting true would not read back as true.
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Same pattern as CaCO3PaperOptimizationEnabled, backed by ThinTransparencyOptimization and
    /// its Specified flag.
    /// </summary>
    public override bool ThinTransparencyOptimizationEnabled
    {
      get
      {
        // Reading never creates the settings object; only the setters do, so a getter call has no
        // effect on the tree.
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        // The first setter call on any option in this region creates the settings object that
        // every other option property then finds non-null.
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by HumidGlossFilmOptimization. Assigning false differs from never assigning: it
    /// leaves Specified true with the value disabled, whereas an untouched option has Specified
    /// unset; both read back as false.
    /// </summary>
    public override bool HumidGlossFilmOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimizationSpecified) && (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        // From here on the option is marked present in the tree even if it was absent before the
        // call.
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by HumidTransparencyOptimization, with the same null, Specified and enabled checks in
    /// the getter and the same lazy creation in the setter.
    /// </summary>
    public override bool HumidTransparencyOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        HumidTransparencyOptimizationSpecified     = true;
      }
    }

    /// <summary>
    /// Backed by EnvelopeWrinkleReduction. Trace: set to true on a tree lacking the settings object
    /// creates it, stores enabled and raises EnvelopeWrinkleReductionSpecified; the getter then
    /// passes all three checks and returns true.
    /// </summary>
    public override bool EnvelopeWrinkleReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReductionSpecified) && 
        (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        EnvelopeWrinkleReductionSpecified  = true;
      }
    }

    /// <summary>
    /// Property name and backing member differ: this reads and writes BackgroundTonerReduction and
    /// BackgroundTonerReductionSpecified.
    /// </summary>
    public override bool BackgroundTonerEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReductionSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by BackgroundFineStreakReduction; the getter compares against enabled, so any other
    /// stored value counts as off.
    /// </summary>
    public override bool BackgroundFineStreakReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReductionSpecified) 
        &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        BackgroundFineStreakReductionSpecified     = true;
      }
    }

    /// <summary>
    /// Backed by ColorRegistrationOptimization and its Specified flag, using the same
    /// create-then-write order in the setter.
    /// </summary>
    public override bool ColorRegistrationOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimizationSpecified) 
        &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        ColorRegistrationOptimizationSpecified     = true;
      }
    }

    /// <summary>
    /// Property name and backing member differ: the stored fields are DrumBanding75mmReduction and
    /// DrumBanding75mmReductionSpecified.
    /// </summary>
    public override bool DrumBandingEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReductionSpecified) && 
        (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        // The null check must come before the writes below, since they go through
        // ExtendedPrintModeOptimizeSettings2 without checking it again.
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by RetransferReduction (lower-case t in the tree member) and
    /// RetransferReductionSpecified.
    /// </summary>
    public override bool ReTransferOptimizeEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReductionSpecified) && 
        (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by Tray1ContaminationReduction and its Specified flag; set true then read gives true,
    /// set false then read gives false.
    /// </summary>
    public override bool Tray1ContaminationReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReductionSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by GlossStabilityOptimization; a missing settings object reads as false instead of
    /// failing, because the null test comes first.
    /// </summary>
    public override bool GlossStabilityOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by LowLineVoltageOptimization and LowLineVoltageOptimizationSpecified.
    /// </summary>
    public override bool LowLineVoltageOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by LowTemperatureEnvironmentOptimization; the setter marks it present only after the
    /// value has been written.
    /// </summary>
    public override bool LowTemperatureEnvironmentOptimizationEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        LowTemperatureEnvironmentOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by LightPaperWrapJamReduction and its Specified flag.
    /// </summary>
    public override bool LightPaperWrapJamReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReductionSpecified) 
        &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        LightPaperWrapJamReductionSpecified        = true;
      }
    }

    /// <summary>
    /// The tree members drop the Or: GlossPaperTransparencyWrapJamReduction and
    /// GlossPaperTransparencyWrapJamReductionSpecified back this property.
    /// </summary>
    public override bool GlossPaperOrTransparencyWrapJamReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this
        ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2
        .GlossPaperTransparencyWrapJamReductionSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this
            ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2
            .GlossPaperTransparencyWrapJamReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this
          ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
          GlossPaperTransparencyWrapJamReduction = Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this
          ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
          GlossPaperTransparencyWrapJamReduction =
              Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this
        ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2
        .GlossPaperTransparencyWrapJamReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by LowCoverageDrumCleaningOptimization; reads and writes follow the same three-check
    /// and create-write-mark steps as the other options.
    /// </summary>
    public override bool LowCoverageDrumCleaningOptimizationEnabled
    {
      get
      {
        if 
        (
          (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this
          ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2
          .LowCoverageDrumCleaningOptimizationSpecified) &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this
            ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2
            .LowCoverageDrumCleaningOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this
          ._mediaTreeObj
           .ExtendedPrintModeOptimizeSettings2
           .LowCoverageDrumCleaningOptimization = Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this
          ._mediaTreeObj
           .ExtendedPrintModeOptimizeSettings2
           .LowCoverageDrumCleaningOptimization =
              Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this
        ._mediaTreeObj
         .ExtendedPrintModeOptimizeSettings2
         .LowCoverageDrumCleaningOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Backed by MonochromeBandingReduction and its Specified flag.
    /// </summary>
    public override bool MonochromeBandingReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReductionSpecified) 
        &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        MonochromeBandingReductionSpecified        = true;
      }
    }

    /// <summary>
    /// Backed by TransferMottleReduction; assigning the same value twice leaves the tree as after
    /// the first assignment.
    /// </summary>
    public override bool TransferMottleReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReductionSpecified) && 
        (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by DuplexCondensationReduction and DuplexCondensationReductionSpecified.
    /// </summary>
    public override bool DuplexCondensationReductionEnabled
    {
      get
      {
        if ((this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReductionSpecified) && 
        (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction =
            Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReductionSpecified = true;
      }
    }

    /// <summary>
    /// Backed by HighCoverageContinuousPrintOptimization (Print, not Printing) and its Specified
    /// flag.
    /// </summary>
    public override bool HighCoverageContinuousPrintingOptimizationEnabled
    {
      get
      {
        if (
          (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 != null) && (this
          ._mediaTreeObj
          .ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimizationSpecified) 
              &&
          (Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled ==
            this
            ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimization))
        {
          return true;
        }

        return false;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        if (value)
        {
          this
          ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
          HighCoverageContinuousPrintOptimization =
              Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.enabled;
        }
        else
        {
          this
          ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
          HighCoverageContinuousPrintOptimization =
              Com.HP.HPXML.DD.LEDMObjects.Media.EnableDisable.disabled;
        }

        this
        ._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        HighCoverageContinuousPrintOptimizationSpecified = true;
      }
    }

    /// <summary>
    /// Enum-valued setting backed by TransferBeltCleaning. Unlike the boolean options, the value
    /// passes through unchanged in both directions, with no enabled or disabled mapping.
    /// </summary>
    public override TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaning;
      }

      set
      {
        // Same lazy creation as the boolean setters, so a tree without the settings object can
        // still take this value.
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaning = value;
        // Marking it present after the write matches the order used by the boolean setters.
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningSpecified = true;
      }
    }

    /// <summary>
    /// Property name and backing member differ: this maps to TransferBeltCleaningVoltage and
    /// TransferBeltCleaningVoltageSpecified, typed with TransferBeltVoltagePrintModeSetting rather
    /// than the cleaning enum.
    /// </summary>
    public override TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningVoltage;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningVoltage = value;
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.
        TransferBeltCleaningVoltageSpecified      = true;
      }
    }

    /// <summary>
    /// One of four per-color voltage settings (C, K, M, Y); each has its own member and Specified
    /// flag, so setting one leaves the other three as they were.
    /// </summary>
    public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageC;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageC = value;
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageCSpecified = true;
      }
    }

    /// <summary>
    /// The K voltage, stored in TransferBeltVoltageK with its own Specified flag.
    /// </summary>
    public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageK;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageK = value;
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageKSpecified = true;
      }
    }

    /// <summary>
    /// The M voltage, stored in TransferBeltVoltageM; the setter follows the same create, write,
    /// then mark-present order.
    /// </summary>
    public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageM;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageM = value;
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageMSpecified = true;
      }
    }

    /// <summary>
    /// The Y voltage, stored in TransferBeltVoltageY with TransferBeltVoltageYSpecified raised on
    /// each set.
    /// </summary>
    public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
    {
      get
      {
        return this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageY;
      }

      set
      {
        if (this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
        {
          this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
        }

        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageY = value;
        this._mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageYSpecified = true;
      }
    }
    #endregion
  }
}
