/*
 * Wraps a ConsumableConfigCap tree and answers queries about it, with no caching. The device-wide
 * ranges go straight to the inherited GetRange. Every per-consumable query first calls Find with a
 * label code, then either returns one of that entry's arrays or passes one of its fields to
 * GetRange or GetStringLength. Each query runs Find again, so calls can come in any order. The
 * wrapped object is never null-checked, so a null tree fails with NullReferenceException on the
 * first read.
 */
using System.Collections;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the consumable capabilities tree: the overall ranges, and for each consumable (found
    /// by its label code) the supported values and ranges. An unknown label code throws
    /// KeyNotFoundException.
    /// </summary>
    public class ConsumableConfigCapHelper1 : LedmHelper
    {
        /// <summary>
        /// The only state; it is set once by the constructor, and every property and method reads
        /// through it.
        /// </summary>
        private ConsumableConfigCap _consumableConfigCapObj;

        public ConsumableConfigCapHelper1(ConsumableConfigCap consumableConfigCapObj)
        {
            _consumableConfigCapObj = consumableConfigCapObj;
        }

        /// <summary>
        /// Scans SupportedConsumable in order and returns the first entry whose label code matches.
        /// If two entries share a code, the later one can never be reached. For example, with
        /// entries for codes A and B and a lookup for C, the loop ends without a match and falls
        /// through to the throw.
        /// </summary>
        private SupportedConsumable Find(ConsumableLabelCodes consumableCode)
        {
            // A tree with no SupportedConsumable array skips the loop and also ends at the
            // KeyNotFoundException, rather than a NullReferenceException.
            if (_consumableConfigCapObj.SupportedConsumable != null)
            {
                foreach (SupportedConsumable consumable in _consumableConfigCapObj.SupportedConsumable)
                {
                    if (consumable.ConsumableLabelCode == consumableCode)
                    {
                        return consumable;
                    }
                }
            }
            // The message carries the requested code, so a failed lookup shows which consumable
            // was missing.
            throw new KeyNotFoundException("consumable " + consumableCode + " not in ConsumableConfigCap");
        }

        /// <summary>
        /// Each read calls GetRange again on the tree's current value; nothing is stored between
        /// reads.
        /// </summary>
        public Hashtable NumOfUserReplaceableConsumablesRange { get { return GetRange(_consumableConfigCapObj.NumOfUserReplaceableConsumables); } }

        public Hashtable NumOfNonUserReplaceableConsumablesRange { get { return GetRange(_consumableConfigCapObj.NumOfNonUserReplaceableConsumables); } }

        public Hashtable DefaultConsumableLowThresholdRange { get { return GetRange(_consumableConfigCapObj.DefaultConsumableLowThreshold); } }

        public BrandOptions[] BrandSupport { get { return _consumableConfigCapObj.BrandSupport; } }

        /// <summary>
        /// Counts entries, not distinct codes. With three entries, two of which share a code, this
        /// returns 3, while Find can reach only two of them.
        /// </summary>
        public int NumOfConsumableTypesWithDifferentSupportOptions
        {
            // A null array counts as 0, which matches the empty array that
            // ConsumableLabelCodeSupport returns in the same case.
            get { return _consumableConfigCapObj.SupportedConsumable == null ? 0 : _consumableConfigCapObj.SupportedConsumable.Length; }
        }

        public ConsumableLabelCodes[] ConsumableLabelCodeSupport
        {
            get
            {
                // Builds a new array on every read, in the tree's order and with duplicates kept.
                // With no entries it returns an empty array, not null.
                List<ConsumableLabelCodes> codes = new List<ConsumableLabelCodes>();
                if (_consumableConfigCapObj.SupportedConsumable != null)
                {
                    foreach (SupportedConsumable consumable in _consumableConfigCapObj.SupportedConsumable)
                    {
                        codes.Add(consumable.ConsumableLabelCode);
                    }
                }
                return codes.ToArray();
            }
        }

        /// <summary>
        /// This and every per-consumable method below call Find first, so an unknown code throws
        /// before any field of the entry is read.
        /// </summary>
        public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).BrandSupport;
        }

        public Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).CartridgeMemoryTagControl);
        }

        public Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).CartridgeMemoryTagData1);
        }

        public Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).CartridgeMemoryTagData2);
        }

        public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableAcceptibilitySegmentClassSupport;
        }

        public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableAcceptibilitySubBrandSupport;
        }

        public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableAcceptibilityUpgradabilitySupport;
        }

        public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableContentTypeSupport;
        }

        /// <summary>
        /// String-valued capabilities go through GetStringLength rather than GetRange.
        /// ProductNumber and SerialNumber below follow the same pattern.
        /// </summary>
        public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
        {
            return GetStringLength(Find(consumableCode).ConsumableFamilyName);
        }

        public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableKeyingDescriptorSupport;
        }

        public Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).ConsumableLastUsedDate);
        }

        public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableLevelMessagingStyleSupport;
        }

        public Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).ConsumableLowThreshold);
        }

        public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableLowUseAlgorithmSupport;
        }

        public Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).ConsumablePercentageLevelRemaining);
        }

        public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableReplaceabilityTypeSupport;
        }

        public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return GetStringLength(Find(consumableCode).ConsumableSelectibilityNumber);
        }

        public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableStateSupport;
        }

        /// <summary>
        /// Unlike its neighbours, this returns a plain string array with no enum type.
        /// </summary>
        public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableStation;
        }

        public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).ConsumableTypeEnumSupport;
        }

        public Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).ExpirationDate);
        }

        public Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
        {
            return GetRange(Find(consumableCode).InstallationDate);
        }

        public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
        {
            return Find(consumableCode).MeasuredQuantityStateSupport;
        }

        public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return GetStringLength(Find(consumableCode).ProductNumber);
        }

        /// <summary>
        /// Last of the per-consumable queries; like the others, it does a fresh lookup through
        /// Find.
        /// </summary>
        public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return GetStringLength(Find(consumableCode).SerialNumber);
        }
    }
}
