/*
 * Reads a device's product usage capability tree and exposes the allowed ranges and supported
 * values for its counters as properties. The parameterless constructor marks the tree supported
 * and registers the one accepted schema version. The data constructor then checks the discovery
 * tree, picks the best version, deserializes the XML and, for V1, wraps it in
 * ProductUsageCapHelper1. Every property forwards to that helper, so each one depends on the
 * constructor having reached the V1 case. The tree is read-only: extracting XML for a set always
 * throws.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmProductUsageCap : LowEndDataModel
    {
        /// <summary>
        /// Schema namespace registered in RegisterVersions as the only version this class accepts.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11";
        /// <summary>
        /// Candidate types handed to DetermineBestTreeVersion; ProductUsageCap is the only one.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = { typeof(ProductUsageCap) };
        /// <summary>
        /// Stays null unless the data constructor deserializes a tree whose chosen version is V1.
        /// </summary>
        private ProductUsageCapHelper1 _productUsageTreeObj;

        /// <summary>
        /// constructor to be called when we don't receive any data and expect to set data
        /// </summary>
        public hpLedmProductUsageCap()
        {
            // Supported starts true here; only the data constructor clears it, when the discovery
            // tree lacks this tree type.
            Supported = true;
            RegisterVersions = new String[] { V1 };
        }

        /// <summary>
        /// construct the proper tree from the input data
        /// </summary>
        /// <param name="treeData">received XML stream</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree object</param>
        public hpLedmProductUsageCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Order matters: a null discovery tree throws first, and treeData is checked only
            // after the discovery test, so an undiscovered tree with null data returns quietly
            // with Supported false.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // if tree isn't discovered then its not supported
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Fills TreeTypeVersion from the registered versions and the discovery tree; the null
            // checks below decide whether deserialization can go ahead.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (null != TreeTypeVersion && null != TreeTypeVersion.TreeType)
            {
                // Fills XmlTreeObject from the raw bytes using the chosen type; the V1 case below
                // casts that object to ProductUsageCap.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // Only V1 has a case, so any other chosen version deserializes the data but leaves
                // the helper null.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _productUsageTreeObj =
                             new ProductUsageCapHelper1((ProductUsageCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when no usable version or tree type was found, so an object is never
                // returned half-built without a type.
                throw new NotSupportedException("version of ProductUsageCap tree not supported");
            }
        }

        /// <summary>
        /// This tree does not support SET operations.
        /// </summary>
        public override string ExtractXmlData()
        {
            // The capability tree only describes limits, so every call to this override throws and
            // nothing is ever serialized back.
            throw
                 new Exception("set operation not supported with ProductUsageCap");
        }

        #region Product Usage Cap Attributes

        /// <summary>
        /// Each property below returns the helper's value as is. When Supported is false, or no V1
        /// helper was created, the helper is null and reading any of them throws
        /// NullReferenceException, so callers check Supported first.
        /// </summary>
        public Hashtable PrinterMonochromeImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterMonochromeImpressionsRange; }
        }


        public Hashtable PrinterColorImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterColorImpressionsRange; }
        }

        public Hashtable PrinterSimplexSheetsRange
        {
            get { return _productUsageTreeObj.PrinterSimplexSheetsRange; }
        }

        public Hashtable PrinterDuplexSheetsRange
        {
            get { return _productUsageTreeObj.PrinterDuplexSheetsRange; }
        }

        public Hashtable PrinterJamEventsRange
        {
            get { return _productUsageTreeObj.PrinterJamEventsRange; }
        }

        public Hashtable PrinterMispickEventsRange
        {
            get { return _productUsageTreeObj.PrinterMispickEventsRange; }
        }

        public Hashtable PrinterPCL6ImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPCL6ImpressionsRange; }
        }

        public Hashtable PrinterPCLImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPCLImpressionsRange; }
        }

        public Hashtable PrinterPostScriptImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPostScriptImpressionsRange; }
        }

        /// <summary>
        /// Returns the helper's array of supported marker colour names rather than a range
        /// Hashtable.
        /// </summary>
        public String[] MarkerColorSupport
        {
            get { return _productUsageTreeObj.MarkerColorSupport; }
        }

        public Hashtable ConsumableTotalImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableTotalImpressionsRange; }
        }

        public Hashtable ConsumableMonochromeImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableMonochromeImpressionsRange; }
        }

        public Hashtable ConsumableColorImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableColorImpressionsRange; }
        }

        public Hashtable ConsumableUsageByMediaSupportColorImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportColorImpressionsRange; }
        }

        public Hashtable ConsumableUsageByMediaSupportMonochromeImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportMonochromeImpressionsRange; }
        }

        public Hashtable ConsumableUsageByMediaSupportTotalImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportTotalImpressionsRange; }
        }

        /// <summary>
        /// Like MarkerColorSupport, returns the helper's array of supported media size names rather
        /// than a range.
        /// </summary>
        public String[] ConsumableUsageByMediaMediaSizeNameSupport
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaMediaSizeNameSupport; }
        }

        public Hashtable ConsumableFormatterColorImpressionCountRange
        {
            get { return _productUsageTreeObj.ConsumableFormatterColorImpressionCountRange; }
        }

        /// <summary>
        /// The saturation-band ranges here and below pass straight through from the helper, one
        /// property per coverage band, with no conversion in this class.
        /// </summary>
        public Hashtable ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange
        {
            get
            {
                return
                    _productUsageTreeObj.
                        ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange;
            }
        }

        public Hashtable ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange
        {
            get
            {
                return
                    _productUsageTreeObj.
                        ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange;
            }
        }

        public Hashtable ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange
        {
            get
            {
                return
                    _productUsageTreeObj.
                        ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange;
            }
        }

        public Hashtable ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange
        {
            get
            {
                return
                    _productUsageTreeObj.
                        ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange;
            }
        }

        public Hashtable ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange
        {
            get
            {
                return
                    _productUsageTreeObj.ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange;
            }
        }
        #endregion
    }
}
