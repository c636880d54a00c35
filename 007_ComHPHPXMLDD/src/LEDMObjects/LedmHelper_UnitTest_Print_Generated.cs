/*
 * Wraps a parsed print-configuration capability tree and exposes its pieces as flat properties.
 * Numeric limits come back as Hashtables built by the inherited GetRange, and option lists are
 * read straight from nested support elements. Yes/no options come from the tree's
 * SupportedFeatures through GetSupportedEnabledFeature. PrintConfigCapHelper2 takes the second
 * tree type, hands the same object to the base constructor and re-decides each yes/no option by
 * whether its own support element is present. Every other property still reads through the base
 * class's reference to that same object.
 */
namespace Com.HP.HPXML.DD.LEDMObjects {
	public class PrintConfigCapHelper1 : LedmHelper {
		/// <summary>
		/// Set once in the constructor and never replaced; properties read from it on each call, so
		/// later changes to the tree show up in later reads.
		/// </summary>
		private Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap _printConfigTreeObj;
		
		/// <summary>
		/// The tree is stored as given with no null check, so a null argument fails only when a
		/// property is first read.
		/// </summary>
		public PrintConfigCapHelper1(Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap printConfigTreeObj) {
			_printConfigTreeObj = printConfigTreeObj;
		}
		
		public System.Collections.Hashtable BitsPerPixelRange
		{
			get { return GetRange(_printConfigTreeObj.BitsPerPixel); }
		}

		public System.Collections.Hashtable ColorBitsPerPixelRange
		{
			get { return GetRange(_printConfigTreeObj.ColorBitsPerPixel); }
		}

		/// <summary>
		/// Array getters walk nested elements without null checks, so a tree lacking the container
		/// element (here DefaultCourierSupport) raises NullReferenceException rather than returning
		/// null or an empty array.
		/// </summary>
		public DefaultCourier[] DefaultCourierSupport
		{
			get { return _printConfigTreeObj.DefaultCourierSupport.DefaultCourier; }
		}

		public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport 
		{
			get{ return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport.DefaultPDLInterpreterOrientation; }
		}

		public System.Collections.Hashtable DefaultPrintCopiesRange
		{
			get { return GetRange(_printConfigTreeObj.DefaultPrintCopies); }
		}
		
		public JamRecovery[] JamRecoverySupport
		{
			get { return _printConfigTreeObj.JamRecoverySupport.JamRecovery; }
		}

		/// <summary>
		/// All PCL properties go through PCLCap, so each of them needs that element present in the
		/// tree.
		/// </summary>
		public System.Collections.Hashtable PCL5DefaultLinesPerPageRange
		{
			get { return GetRange(_printConfigTreeObj.PCLCap.DefaultLinesPerPage); }
		}

		public System.Collections.Hashtable PCLDefaultPCLFontHeightRange
		{
			get { return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontHeight); }
		}

		public System.Collections.Hashtable PCL5DefaultPCLFontNumberRange
		{
			get { return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontNumber); }
		}

		public FontSource[] PCL5DefaultPCLFontSourceSupport
		{
			get { return _printConfigTreeObj.PCLCap.DefaultPCLFontSourceSupport.DefaultPCLFontSource; }
		}

		public System.Collections.Hashtable PCL5DefaultPCLFontWidthRange
		{
			get { return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontWidth); }
		}
		
		public string[] PCL5DefaultPDLInterpreterSymbolSetSupport 
		{
			get { return _printConfigTreeObj.PCLCap.DefaultPDLInterpreterSymbolSetSupport.DefaultPDLInterpreterSymbolSet; }
		}
		
		/// <summary>
		/// The three print-density lists and ResetPrintDensitySettingsUrl all require
		/// PrintDensitySettingsCap to be set.
		/// </summary>
		public PrintDensityColor[] PrintDensityColorSupport
		{
			get {return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityColorSupport.PrintDensityColor;}
		}
		
		public PrintDensityType[] PrintDensityTypeSupport 
		{
			get {return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityTypeSupport.PrintDensityType;}
		}

		public PrintDensityValue[] PrintDensityValueSupport 
		{
			get {return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityValueSupport.PrintDensityValue;}
		}
		
		public System.Collections.Hashtable PrintOutputScaleRange 
		{
			get{ return GetRange(_printConfigTreeObj.PrintOutputScale); }
		}
		
		public string[] ResolutionSettingSupport 
		{
			get{ return _printConfigTreeObj.ResolutionSettingSupport.ResolutionSetting; }
		}
		
		public RETValues[] RETSettingSupport 
		{
			get { return _printConfigTreeObj.RETSettingSupport.RETSetting1; }
		}

		/// <summary>
		/// Virtual so the second helper can replace the feature-list test; the if/return pair gives
		/// the same result as returning the call directly.
		/// </summary>
		public virtual bool PrintOptionAutoContinueSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionAutoContinue, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionCloneSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionClone, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionCollationSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionCollation, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionEconomodeSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionEconomode, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionFastFirstPageOutSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionFastFirstPageOut, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionFitToPageSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionFitToPage, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionPclLineTerminationSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionPclLineTermination, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool PrintOptionWideA4Supported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionWideA4, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}

		public virtual bool PrintPostscriptErrorsSupported
		{
			get {
				if (GetSupportedEnabledFeature(ProductFeatures.printPostscriptErrors, _printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Dereferences ClearableUrl before reading Value, so both it and PrintDensitySettingsCap
		/// must be present.
		/// </summary>
		public string ResetPrintDensitySettingsUrl
		{
			get {return _printConfigTreeObj.PrintDensitySettingsCap.ClearableUrl.Value;}
		}
	}

	public class PrintConfigCapHelper2 : PrintConfigCapHelper1 {
		/// <summary>
		/// Typed as PrintConfigCap2 so the overrides can reach its extra support elements. It
		/// points to the same object passed to the base; the base field is private, so the two
		/// separate fields don't clash.
		/// </summary>
		private Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap2 _printConfigTreeObj;
		
		public PrintConfigCapHelper2(Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap2 printConfigTreeObj) : base(printConfigTreeObj)
		{
			_printConfigTreeObj = printConfigTreeObj;
		}

		/// <summary>
		/// Support here means only that the element exists. A present
		/// PrintOptionAutoContinueSupport counts as supported whatever it holds, and a missing one
		/// gives false with no fallback to SupportedFeatures.
		/// </summary>
		public override bool PrintOptionAutoContinueSupported
		{
			get {
				if (_printConfigTreeObj.PrintOptionAutoContinueSupport != null)
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Fixed at false for this tree type without reading the tree, even where the base
		/// feature-list test would report clone support.
		/// </summary>
		public override bool PrintOptionCloneSupported
		{
			get { return false; }
		}
		
		/// <summary>
		/// Collation is decided by SheetCollationSupport, whose name differs from the option's; the
		/// fast-first-page, PCL line-termination and wide-A4 overrides likewise map to
		/// FastFirstPageOutSupport, PclLineTerminationSupport and WideA4Support.
		/// </summary>
		public override bool PrintOptionCollationSupported
		{
			get {
					if (_printConfigTreeObj.SheetCollationSupport != null)
						{
							return true;
						}
					return false;
			}
		}
		
		public override bool PrintOptionEconomodeSupported
		{
			get {
				if (_printConfigTreeObj.PrintOptionEconomodeSupport != null)
				{
					return true;
				}
				return false;
			}
		}
		
		public override bool PrintOptionFastFirstPageOutSupported
		{
			get {
					if (_printConfigTreeObj.FastFirstPageOutSupport != null)
						{
							return true;
						}
					return false;
			}
		}
		
		public override bool PrintOptionFitToPageSupported
		{
			get {
					if (_printConfigTreeObj.PrintOptionFitToPageSupport != null)
						{
							return true;
						}
					return false;
			}
		}
		
		public override bool PrintOptionPclLineTerminationSupported
		{
			get {
					if (_printConfigTreeObj.PclLineTerminationSupport != null)
						{
							return true;
						}
					return false;
			}
		}
		
		public override bool PrintOptionWideA4Supported
		{
			get {
					if (_printConfigTreeObj.WideA4Support != null)
					{
						return true;
					}
					return false;
			}
		}
		
		public override bool PrintPostscriptErrorsSupported
		{
			// The same presence test written as a negated null comparison: a missing element
			// yields false, any present element true.
			get {return !(_printConfigTreeObj.PrintOptionPrintPostscriptErrorsSupport == null);}
		}
	}
}
