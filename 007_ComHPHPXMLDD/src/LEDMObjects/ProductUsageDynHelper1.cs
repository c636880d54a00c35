/*
 * Wraps a deserialized product-usage report and exposes its counters as flat properties and
 * name-based queries. Most counters come as a pair: a ...Supported flag that tests each level of
 * the path for null, and a value getter that consults that flag, then int.Parse's the element's
 * Value, giving 0 when the flag is false. The PCL6, PCL5 and PostScript flags instead lean on a
 * try/catch to absorb a missing printer subunit. Consumable queries take a marker color, find the
 * first matching consumable through one private search, and return 0, null or false when nothing
 * matches. Every read goes to the stored tree on each call; nothing is cached.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;


namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Every public member is a get-only property or a query method; none of them writes to the
    /// wrapped tree.
    /// </summary>
    public class ProductUsageDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Within this class only the constructor assigns this field, so a helper stays bound to
        /// the one report it was built with.
        /// </summary>
        Com.HP.HPXML.DD.LEDMObjects.ProductUsage.ProductUsageDyn _productUsageTreeObj;
        /// <summary>
        /// The argument is stored without a null check. With a null tree, the try/catch-guarded PCL
        /// and PostScript flags return false, while the other members throw NullReferenceException
        /// on first access.
        /// </summary>
        public ProductUsageDynHelper1(ProductUsage.ProductUsageDyn productUsageTreeObj)
        {
            _productUsageTreeObj = productUsageTreeObj;
        }

        /// <summary>
        /// This counter has no Supported partner and no presence check in front of it; it expects
        /// PrinterSubunit and its TotalImpressions element to be there.
        /// </summary>
        public int PrinterTotalImpressions
        {
            get
            {
                // int.Parse turns a Value such as "48210" into 48210; text that is not an integer
                // raises FormatException, and a number above Int32.MaxValue raises
                // OverflowException.
                return int.Parse((this._productUsageTreeObj.PrinterSubunit.TotalImpressions.Value));
            }
        }

        /// <summary>
        /// The value getter below depends on this flag to avoid dereferencing a null element, so
        /// the two checks must stay in step if the path changes.
        /// </summary>
        public bool PrinterMonochromeImpressionsSupported
        {
            get
            {
                // PrinterSubunit is tested before it is dereferenced. A report with no printer
                // subunit therefore returns false here.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.MonochromeImpressions != null)
                {

                    return true;
                }
                return false;
            }
        }
        public int PrinterMonochromeImpressions
        {
            get
            {
                // Going through the flag keeps the null checks in one place. A result of 0 can
                // mean an absent element or a real count of zero; callers that need the difference
                // read PrinterMonochromeImpressionsSupported.
                if (PrinterMonochromeImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.MonochromeImpressions.Value));
                }
                return 0;
            }
        }

        public bool PrinterColorImpressionsSupported
        {
            get
            {
                // Same two-level test as the monochrome flag, for ColorImpressions. The &&
                // short-circuits, so ColorImpressions is read only once PrinterSubunit is known to
                // be non-null.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.ColorImpressions != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrinterColorImpressions
        {
            get
            {
                // Example: a ColorImpressions value of "1520" gives 1520; a report without that
                // element gives 0 and nothing is parsed.
                if (PrinterColorImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.ColorImpressions.Value));
                }
                return 0;
            }
        }

        public bool PrinterSimplexSheetsSupported
        {
            get
            {
                // True only when both the printer subunit and its SimplexSheets element are
                // present.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.SimplexSheets != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrinterSimplexSheets
        {
            get
            {
                if (PrinterSimplexSheetsSupported == true)
                {
                    // int.Parse runs only on the branch where the flag has confirmed the element
                    // exists, so what can still make this throw is Value text that is not a plain
                    // integer in Int32 range.
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.SimplexSheets.Value));
                }
                return 0;
            }
        }

        public bool PrinterDuplexSheetsSupported
        {
            get
            {
                // Duplex sheets are checked independently of simplex sheets; a report can carry
                // one without the other.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.DuplexSheets != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrinterDuplexSheets
        {
            get
            {
                if (PrinterDuplexSheetsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.DuplexSheets.Value));
                }
                return 0;
            }
        }

        public bool PrinterJamEventsSupported
        {
            get
            {
                // Printer-side jam count. The scanner engine has its own jam counter further down,
                // read from ScannerEngineSubunit, so the two are separate numbers.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.JamEvents != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrinterJamEvents
        {
            get
            {
                if (PrinterJamEventsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.JamEvents.Value));
                }
                return 0;
            }
        }

        public bool PrinterMispickEventsSupported
        {
            get
            {
                // Same pattern for MispickEvents: both levels must be non-null for true.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.MispickEvents != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrinterMispickEvents
        {
            get
            {
                if (PrinterMispickEventsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.MispickEvents.Value));
                }
                return 0;
            }
        }

        public bool PrintDraftImpressionsSupported
        {
            get
            {
                // Like the printer flags above, this one checks PrinterSubunit for null first. A
                // report without a printer subunit therefore yields false and 0 here rather than
                // an exception.
                if (_productUsageTreeObj.PrinterSubunit != null && _productUsageTreeObj.PrinterSubunit.DraftImpressions != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int PrintDraftImpressions
        {
            get
            {
                if (PrintDraftImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.DraftImpressions.Value));
                }
                return 0;
            }
        }



        /// <summary>
        /// Unlike the flags above, PrinterSubunit is dereferenced here without its own null test;
        /// when it is null the access throws and the catch turns that into false. The net result
        /// matches the two-level flags: true only when PCL6Impressions and its TotalImpressions are
        /// both present.
        /// </summary>
        public bool PrinterPcl6TotalImpressionsSupported
        {
            get
            {
                try
                {
                    // Both nested elements must exist; a PCL6Impressions element without
                    // TotalImpressions still gives false.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception raised by the checks in the try block, not only the one from a
                    // missing subunit, ends here as false.
                    string str = ex.Message;
                    return false;
                }
                // Reached when the subunit exists but one of the nested elements is null.
                return false;
            }
        }
        public int PrinterPcl6TotalImpressions
        {
            get
            {
                // The flag runs its checks inside the try block, then this line walks the same
                // path again outside it, so exceptions from int.Parse on the Value are not caught
                // here.
                if (PrinterPcl6TotalImpressionsSupported == true)
                {
                    // Example: a TotalImpressions value of "300" under PCL6Impressions yields 300.
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions.Value));
                }
                return 0;
            }

        }


        /// <summary>
        /// Color split of the PCL6 counters; independent of the PCL6 total, so either can be
        /// present alone.
        /// </summary>
        public bool PrinterPcl6ColorImpressionsSupported
        {
            get
            {
                try
                {
                    // PCL6Impressions is tested first so ColorImpressions is only touched on an
                    // existing element.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPcl6ColorImpressions
        {
            get
            {
                if (PrinterPcl6ColorImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions.Value));
                }
                return 0;
            }

        }

        public bool PrinterPcl6MonoImpressionsSupported
        {
            get
            {
                try
                {
                    // Same guarded test for the monochrome part of the PCL6 counters.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPcl6MonoImpressions
        {
            get
            {
                if (PrinterPcl6MonoImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions.Value));
                }
                return 0;
            }

        }

        /// <summary>
        /// The members named Pcl without a digit read PCL5Impressions; these three follow the same
        /// try/catch pattern as the PCL6 ones.
        /// </summary>
        public bool PrinterPclTotalImpressionsSupported
        {
            get
            {
                try
                {
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPclTotalImpressions
        {
            get
            {
                if (PrinterPclTotalImpressionsSupported == true)
                {
                    // Example: a PCL5 TotalImpressions value of "75" returns 75; a report without
                    // PCL5Impressions returns 0.
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions.Value));
                }
                return 0;
            }

        }


        public bool PrinterPclColorImpressionsSupported
        {
            get
            {
                try
                {
                    // A null PrinterSubunit throws inside this try block and is reported as false
                    // by the catch below.
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPclColorImpressions
        {
            get
            {
                if (PrinterPclColorImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions.Value));
                }
                return 0;
            }

        }

        public bool PrinterPclMonoImpressionsSupported
        {
            get
            {
                try
                {
                    // Monochrome PCL5 count; same two nested checks as the total and color flags.
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPclMonoImpressions
        {
            get
            {
                if (PrinterPclMonoImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions.Value));
                }
                return 0;
            }

        }

        /// <summary>
        /// PostScript counters use the same pattern over PostScriptImpressions. Each flag stands
        /// alone, so a report may support the PostScript total but not its color split, and the
        /// getters then return a count and 0 respectively.
        /// </summary>
        public bool PrinterPsTotalImpressionsSupported
        {
            get
            {
                try
                {
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPsTotalImpressions
        {
            get
            {
                if (PrinterPsTotalImpressionsSupported == true)
                {
                    // Parsed only after the try/catch flag has returned true for both nested
                    // elements.
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions.Value));
                }
                return 0;
            }

        }


        public bool PrinterPsColorImpressionsSupported
        {
            get
            {
                try
                {
                    // Checks PostScriptImpressions before reading its ColorImpressions child.
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPsColorImpressions
        {
            get
            {
                if (PrinterPsColorImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions.Value));
                }
                return 0;
            }

        }

        public bool PrinterPsMonoImpressionsSupported
        {
            get
            {
                try
                {
                    // The monochrome PostScript flag; a null PrinterSubunit again ends in the
                    // catch as false.
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions != null)
                    {
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    return false;
                }
                return false;
            }
        }
        public int PrinterPsMonoImpressions
        {
            get
            {
                if (PrinterPsMonoImpressionsSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions.Value));
                }
                return 0;
            }

        }





        /// <summary>
        /// The value getter is declared before its flag here; that has no effect, as it still calls
        /// CopyApplicationFlatbedImagesSupported on every read.
        /// </summary>
        public int CopyApplicationFlatbedImages
        {
            get
            {
                if (CopyApplicationFlatbedImagesSupported == true)
                {
                    // Example: a FlatbedImages value of "42" under the copy subunit returns 42.
                    return int.Parse((this._productUsageTreeObj.CopyApplicationSubunit.FlatbedImages.Value));
                }
                return 0;
            }
        }

        public bool CopyApplicationFlatbedImagesSupported
        {
            get
            {
                // Written as the negation of the printer checks: false if either level is null,
                // true otherwise. The || short-circuits, so FlatbedImages is read only when the
                // copy subunit exists.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        public int CopyApplicationAdfImages
        {
            get
            {
                // Copies fed through the document feeder are counted separately from flatbed
                // copies; each has its own flag.
                if (CopyApplicationAdfImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.CopyApplicationSubunit.AdfImages.Value));
                }
                return 0;
            }
        }

        public bool CopyApplicationAdfImagesSupported
        {
            get
            {
                // False when the copy subunit is missing or carries no AdfImages element.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        public int CopyApplicationMonoImages
        {
            get
            {
                // This getter reads the copy subunit's MonochromeImpressions element, though the
                // property is named CopyApplicationMonoImages.
                if (CopyApplicationMonoImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions.Value));
                }
                return 0;
            }
        }

        public bool CopyApplicationMonoImagesSupported
        {
            get
            {
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int CopyApplicationColorImages
        {
            get
            {
                // Reads the copy subunit's ColorImpressions element once the flag confirms it
                // exists; 0 otherwise.
                if (CopyApplicationColorImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.CopyApplicationSubunit.ColorImpressions.Value));
                }
                return 0;
            }
        }

        public bool CopyApplicationColorImagesSupported
        {
            get
            {
                // Same negated two-level test, for ColorImpressions under the copy subunit.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.ColorImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }



        /// <summary>
        /// Scan application counters read ScanApplicationSubunit; the scan engine counters further
        /// down read ScannerEngineSubunit, a different element, so the two sets can hold different
        /// numbers.
        /// </summary>
        public int ScanApplicationAdfImages
        {
            get
            {
                if (ScanApplicationAdfImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.ScanApplicationSubunit.AdfImages.Value));
                }
                return 0;
            }
        }

        public bool ScanApplicationAdfImagesSupported
        {
            get
            {
                // A missing ScanApplicationSubunit makes both scan application flags false and
                // both values 0.
                if (_productUsageTreeObj.ScanApplicationSubunit == null || _productUsageTreeObj.ScanApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int ScanApplicationFlatbedImages
        {
            get
            {
                if (ScanApplicationFlatbedImagesSupported == true)
                {
                    // Example: a FlatbedImages value of "9" under the scan application subunit
                    // returns 9.
                    return int.Parse((this._productUsageTreeObj.ScanApplicationSubunit.FlatbedImages.Value));
                }
                return 0;
            }
        }

        public bool ScanApplicationFlatbedImagesSupported
        {
            get
            {
                if (_productUsageTreeObj.ScanApplicationSubunit == null || _productUsageTreeObj.ScanApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }






        /// <summary>
        /// All five fax counters are gated on FaxApplicationSubunit; when it is absent every fax
        /// flag is false and every fax value is 0.
        /// </summary>
        public int FaxApplicationAdfImages
        {
            get
            {
                if (FaxApplicationAdfImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.FaxApplicationSubunit.AdfImages.Value));
                }
                return 0;
            }
        }

        public bool FaxApplicationAdfImagesSupported
        {
            get
            {
                // False when the fax subunit or its AdfImages element is missing.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int FaxApplicationFlatbedImages
        {
            get
            {
                if (FaxApplicationFlatbedImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.FaxApplicationSubunit.FlatbedImages.Value));
                }
                return 0;
            }
        }

        public bool FaxApplicationFlatbedImagesSupported
        {
            get
            {
                // Same two-level test for the fax subunit's FlatbedImages element.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }



        public int FaxApplicationTotalImpressions
        {
            get
            {
                if (FaxApplicationTotalImpressionsSupported == true)
                {
                    // Parsed only once FaxApplicationTotalImpressionsSupported has confirmed the
                    // element exists.
                    return int.Parse((this._productUsageTreeObj.FaxApplicationSubunit.TotalImpressions.Value));
                }
                return 0;
            }
        }

        public bool FaxApplicationTotalImpressionsSupported
        {
            get
            {
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.TotalImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int FaxApplicationImagesReceivedFromPC
        {
            get
            {
                if (FaxApplicationImagesReceivedFromPCSupported == true)
                {
                    // Reads ImagesReceivedFromPC under the fax subunit; an absent element gives 0,
                    // like the other fax counters.
                    return int.Parse((this._productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC.Value));
                }
                return 0;
            }
        }

        public bool FaxApplicationImagesReceivedFromPCSupported
        {
            get
            {
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int FaxApplicationImagesSentToPC
        {
            get
            {
                if (FaxApplicationImagesSentToPCSupported == true)
                {
                    // Reads ImagesSentToPC under the fax subunit; checked separately from the
                    // received count, so either can be present alone.
                    return int.Parse((this._productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC.Value));
                }
                return 0;
            }
        }

        public bool FaxApplicationImagesSentToPCSupported
        {
            get
            {
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC == null)
                {
                    return false;
                }
                return true;
            }
        }



        /// <summary>
        /// Scanner engine counters read ScannerEngineSubunit, separate from the scan application
        /// counters above.
        /// </summary>
        public int ScanEngineAdfImages
        {
            get
            {
                if (ScanEngineAdfImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.ScannerEngineSubunit.AdfImages.Value));
                }
                return 0;
            }
        }

        public bool ScanEngineAdfImagesSupported
        {
            get
            {
                // False when ScannerEngineSubunit is missing or has no AdfImages element.
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        public int ScanEngineFlatbedImages
        {
            get
            {
                if (ScanEngineFlatbedImagesSupported == true)
                {
                    return int.Parse((this._productUsageTreeObj.ScannerEngineSubunit.FlatbedImages.Value));
                }
                return 0;
            }
        }

        public bool ScanEngineFlatbedImagesSupported
        {
            get
            {
                // Same negated test for the engine's FlatbedImages element.
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        public int ScanEngineJamEvents
        {
            get
            {
                if (ScanEngineJamEventsSupported == true)
                {
                    // The engine's own jam count, unrelated to PrinterJamEvents above.
                    return int.Parse((this._productUsageTreeObj.ScannerEngineSubunit.JamEvents.Value));
                }
                return 0;
            }
        }

        public bool ScanEngineJamEventsSupported
        {
            get
            {
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.JamEvents == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Looks the consumable up by marker color through GetConsumable and parses its
        /// TotalImpressions text. Returns 0 both when no consumable matches and when the match
        /// lacks the element.
        /// </summary>
        public int ConsumableTotalImpressions(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            if (myConsumableObj != null && myConsumableObj.TotalImpressions != null)
            {
                return int.Parse((myConsumableObj.TotalImpressions.Value));
            }
            return 0;
        }


        public string ConsumableAverageLifetimeFivePercentCoverageImpressions(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            // Starts as null, so a missing consumable and a missing element both come back as
            // null.
            string str = null;
            if (myConsumableObj != null && myConsumableObj.AverageLifetimeFivePercentCoverageImpressions != null)
            {
                // No numeric parsing happens here; the element's Value is converted with ToString
                // and handed back as a string.
                str = myConsumableObj.AverageLifetimeFivePercentCoverageImpressions.Value.ToString();
            }
            return str;
        }

        public int ConsumableEstimatedPagesRemaining(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            // Goes by the EstimatedPagesRemainingSpecified flag rather than a null test, and
            // returns the int as stored, without parsing. When the flag is false the result is 0
            // whatever the stored int holds.
            if (myConsumableObj != null && myConsumableObj.EstimatedPagesRemainingSpecified)
            {
                return myConsumableObj.EstimatedPagesRemaining;
            }
            return 0;
        }

        /// <summary>
        /// Pairs with the method above so callers can tell a real 0 from an absent value. Each call
        /// does its own lookup, so using both walks the consumable list twice.
        /// </summary>
        public bool ConsumableEstimatedPagesRemainingSpecified(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            return myConsumableObj != null && myConsumableObj.EstimatedPagesRemainingSpecified;
        }

        public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            // The element is tested for null before its Value is read; a missing consumable or
            // element gives 0.
            if (myConsumableObj != null && myConsumableObj.GreaterThanEightToTwelvePercentSaturatedImpressions != null)
            {
                // Returned as is, with no int.Parse step, unlike TotalImpressions above.
                return myConsumableObj.GreaterThanEightToTwelvePercentSaturatedImpressions.Value;
            }
            return 0;
        }

        public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(string consumableName)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = GetConsumable(consumableName);
            // Same null checks as the eight-to-twelve percent counter; 0 when either is missing.
            if (myConsumableObj != null && myConsumableObj.GreaterThanTwelveToOneHundredPercentSaturatedImpressions != null)
            {
                return myConsumableObj.GreaterThanTwelveToOneHundredPercentSaturatedImpressions.Value;
            }
            return 0;
        }

        /// <summary>
        /// Linear scan of ConsumableSubunit that returns the first consumable whose MarkerColor
        /// equals the argument. Every public consumable method goes through here and turns a null
        /// result into 0, null or false.
        /// </summary>
        private Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable GetConsumable(string markerColor)
        {
            Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable myConsumableObj = null;
            // Guards reports that carry no consumable list at all; the result then stays null.
            if (_productUsageTreeObj.ConsumableSubunit != null)
            {
                foreach (Com.HP.HPXML.DD.LEDMObjects.ProductUsage.Consumable consumableObj in _productUsageTreeObj.ConsumableSubunit)
                {
                    // An entry with no marker color is skipped and later entries are still
                    // examined. A null argument simply matches nothing.
                    if (consumableObj.MarkerColor != null && consumableObj.MarkerColor.Equals(markerColor))
                    {
                        myConsumableObj = consumableObj;
                        // Leaving at the first match means that, with duplicate marker colors, the
                        // earliest entry wins and later ones are never returned.
                        break;
                    }
                }
            }
            // Null here means either no consumable list or no matching color; callers cannot tell
            // which.
            return myConsumableObj;
        }
    }
}
