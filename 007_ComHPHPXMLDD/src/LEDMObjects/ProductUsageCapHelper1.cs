/*
 * Wraps a product usage capabilities tree given to the constructor and exposes the counter
 * capabilities of its printer and consumable subunits. Each range property walks from the stored
 * tree to one capability node, hands that node to the inherited GetRange and returns the resulting
 * Hashtable. Nothing is cached, so every read reflects the tree as it is at that moment. The two
 * string-array properties return the tree's own arrays.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the counter ranges of the printer and consumable subunits from a product usage
    /// capabilities tree.
    /// </summary>
    public class ProductUsageCapHelper1 : LedmHelper
    {
        /// <summary>
        /// This is the only state. Every property reads through it, so it must hold a non-null tree
        /// before any property is used.
        /// </summary>
        private ProductUsageCap _usageTreeObj;

        /// <summary>
        /// Stores the given tree without checking it for null, so a null tree only fails later,
        /// when a property is read.
        /// </summary>
        public ProductUsageCapHelper1(ProductUsageCap usageTreeObj)
        {
            _usageTreeObj = usageTreeObj;
        }

        /// <summary>
        /// Shortcut to the printer subunit node. Every Printer range property dereferences it, so
        /// PrinterSubunitCap must be present before any of them is read.
        /// </summary>
        private ProductUsageCapPrinterSubunitCap Printer { get { return _usageTreeObj.PrinterSubunitCap; } }

        /// <summary>
        /// Shortcut to the consumable subunit node. The Consumable properties below dereference it,
        /// so ConsumableSubunitCap must be present before any of them is read.
        /// </summary>
        private ProductUsageCapConsumableSubunitCap Consumable { get { return _usageTreeObj.ConsumableSubunitCap; } }

        public string[] MarkerColorSupport { get { return _usageTreeObj.MarkerColorSupport; } }

        public Hashtable PrinterMonochromeImpressionsRange { get { return GetRange(Printer.MonochromeImpressions); } }

        public Hashtable PrinterColorImpressionsRange { get { return GetRange(Printer.ColorImpressions); } }

        public Hashtable PrinterSimplexSheetsRange { get { return GetRange(Printer.SimplexSheets); } }

        public Hashtable PrinterDuplexSheetsRange { get { return GetRange(Printer.DuplexSheets); } }

        public Hashtable PrinterJamEventsRange { get { return GetRange(Printer.JamEvents); } }

        public Hashtable PrinterMispickEventsRange { get { return GetRange(Printer.MispickEvents); } }

        public Hashtable PrinterPCL6ImpressionsRange { get { return GetRange(Printer.PCL6Impressions); } }

        public Hashtable PrinterPCLImpressionsRange { get { return GetRange(Printer.PCLImpressions); } }

        public Hashtable PrinterPostScriptImpressionsRange { get { return GetRange(Printer.PostScriptImpressions); } }

        public Hashtable ConsumableTotalImpressionsRange { get { return GetRange(Consumable.TotalImpressions); } }

        public Hashtable ConsumableMonochromeImpressionsRange { get { return GetRange(Consumable.MonochromeImpressions); } }

        public Hashtable ConsumableColorImpressionsRange { get { return GetRange(Consumable.ColorImpressions); } }

        public Hashtable ConsumableFormatterColorImpressionCountRange { get { return GetRange(Consumable.FormatterColorImpressionCount); } }

        public Hashtable ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange { get { return GetRange(Consumable.GreaterThanZeroToTwoPercentSaturatedImpressions); } }

        public Hashtable ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange { get { return GetRange(Consumable.GreaterThanTwoToFourPercentSaturatedImpressions); } }

        public Hashtable ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange { get { return GetRange(Consumable.GreaterThanFourToEightPercentSaturatedImpressions); } }

        public Hashtable ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange { get { return GetRange(Consumable.GreaterThanEightToTwelvePercentSaturatedImpressions); } }

        public Hashtable ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange { get { return GetRange(Consumable.GreaterThanTwelveToOneHundredPercentSaturatedImpressions); } }

        /// <summary>
        /// Returns the tree's media size name array itself. This property and the three
        /// usage-by-media ranges below all need UsageByMediaCap to be present under the consumable
        /// node.
        /// </summary>
        public string[] ConsumableUsageByMediaMediaSizeNameSupport { get { return Consumable.UsageByMediaCap.MediaSizeName; } }

        public Hashtable ConsumableUsageByMediaSupportTotalImpressionsRange { get { return GetRange(Consumable.UsageByMediaCap.TotalImpressions); } }

        public Hashtable ConsumableUsageByMediaSupportMonochromeImpressionsRange { get { return GetRange(Consumable.UsageByMediaCap.MonochromeImpressions); } }

        public Hashtable ConsumableUsageByMediaSupportColorImpressionsRange { get { return GetRange(Consumable.UsageByMediaCap.ColorImpressions); } }
    }
}
