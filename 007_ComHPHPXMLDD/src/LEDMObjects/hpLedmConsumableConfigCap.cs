/*
 * Wraps a device's ConsumableConfigCap capability tree as a read-only object. The data constructor
 * first checks that the discovery tree lists this tree. It then picks the best supported schema
 * version, deserializes the supplied bytes into XmlTreeObject and wraps the result in a
 * ConsumableConfigCapHelper1. Every public property and query forwards to that helper, passing any
 * consumable label code through unchanged. The parameterless constructor only marks the object
 * supported and registers the single schema version, and ExtractXmlData always throws, so
 * instances can be read but never written back.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class that knows how to work with the ConsumableConfigCap tree.
    /// </summary>
    public class hpLedmConsumableConfigCap : LowEndDataModel
    {
        /// <summary>
        /// Indicates which version of the schema for ConsumableConfigCap
        /// module this supports.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19";

        /// <summary>
        /// The list of tree version types currently supported.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes
            = new Type[]
              {typeof(ConsumableConfigCap)};

        /// <summary>
        /// Helper built from the deserialized tree. It stays null when the discovery tree does not
        /// list this tree, or when the chosen version has no case in the switch below. Every
        /// accessor dereferences it without a check, so in those cases any call throws
        /// NullReferenceException.
        /// </summary>
        private ConsumableConfigCapHelper1 _consumableConfigCapObj;

        /// <summary>
        /// Constructor for ConsumableConfigCap object that builds an internal 
        /// model containing information from the 
        /// ConsumableConfigCap Tree.
        /// 
        /// This constructor takes in tree data that was retrieved separately.
        /// </summary>
        /// <param name="treeData"></param>
        /// <param name="discoveryTree">discoveryTree object</param>
        public hpLedmConsumableConfigCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Checked first because the existence test below needs the discovery tree; a null here
            // is an error, not an unsupported result.
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");

            // The existence test runs before the treeData null check, so a device without this
            // tree yields an unsupported object even when treeData is null.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                // Overrides the true set by the chained parameterless constructor; returning here
                // leaves the helper null.
                Supported = false;
                return;
            }

            if (treeData == null)
                throw new InvalidOperationException("treeData parameter cannot be null");

            // Expected to leave its choice among SupportedTreeTypes in TreeTypeVersion, which the
            // next line reads.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Without a usable version and type the bytes cannot be parsed, so construction fails
            // with NotSupportedException rather than producing an unsupported object.
            if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
                throw new System.NotSupportedException(
                    "version of ConsumableConfigCap tree not supported");
            else
            {
                // The cast in the V1 case reads XmlTreeObject, so this call must leave a
                // ConsumableConfigCap there; an object of another type would make that cast throw
                // InvalidCastException.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // Only V1 has a case; any other version leaves the helper null without raising an
                // exception.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _consumableConfigCapObj
                            = new ConsumableConfigCapHelper1
                                ((ConsumableConfigCap)XmlTreeObject);
                        break;
                }
            }
        }

        /// <summary>
        /// Constructor for ConsumableConfigCap object that builds an internal 
        /// model containing information from the ConsumablConfigCap Tree.
        /// 
        /// Because ConsumableConfigCap module doesn't have a Ledm.GetConsumableConfigCap() method, 
        /// this constructor doesn't make sense.  Things are currently setup so that there 
        /// is an AddXmlIntoMapping with a NonSerializableConstructorParameter for
        /// hpLedmConsumableConfigCap.  This constructor must be here
        /// or AddXmlIntoMapping will throw an exception.
        /// </summary>
        public hpLedmConsumableConfigCap()
        {
            // Starts as supported; the data constructor chains here first and may then set this to
            // false.
            Supported = true;
            // Registers the single schema namespace this class understands.
            RegisterVersions = new string[] {V1};
        }

        /// <summary>
        /// Always throws, whatever the state, so this object can never be serialized back to XML
        /// for a set operation.
        /// </summary>
        public override string ExtractXmlData()
        {
            // This is done so that setup will remain the same (i.e. theres still
            // AddXmlIntoMapping defaulting to provide non-serializable constructor
            // paramter.
            throw new Exception("set operation not supported with this object");
        }

        /// <summary>
        /// Like every member below, returns the helper's value unchanged, so the table's contents
        /// and any null handling come from ConsumableConfigCapHelper1.
        /// </summary>
        public Hashtable NumOfUserReplaceableConsumablesRange
        {
            get
            {
                return _consumableConfigCapObj.NumOfUserReplaceableConsumablesRange;
            }
        }

        public Hashtable NumOfNonUserReplaceableConsumablesRange
        {
            get
            {
                return _consumableConfigCapObj.NumOfNonUserReplaceableConsumablesRange;
            }
        }

        public Hashtable DefaultConsumableLowThresholdRange
        {
            get
            {
                return _consumableConfigCapObj.DefaultConsumableLowThresholdRange;
            }
        }

        public int NumOfConsumableTypesWithDifferentSupportOptions
        {
            get
            {
                return _consumableConfigCapObj.NumOfConsumableTypesWithDifferentSupportOptions;
            }
        }

        public BrandOptions[] BrandSupport
        {
            get
            {
                return _consumableConfigCapObj.BrandSupport;
            }
        }

        /// <summary>
        /// From here on, the per-consumable queries pass the label code straight to the helper,
        /// which decides what an unsupported code returns.
        /// </summary>
        public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.BrandSupportByConsumable(consumableCode);
        }

        public Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.CartridgeMemoryTagData1Range(consumableCode);
        }

        public Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.CartridgeMemoryTagData2Range(consumableCode);
        }

        public Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.CartridgeMemoryTagControlRange(consumableCode);
        }

        public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableAcceptibilitySubBrandSupport(consumableCode);
        }

        public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableAcceptibilitySegmentClassSupport(consumableCode);
        }

        public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableAcceptibilityUpgradabilitySupport(consumableCode);
        }

        public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableContentTypeSupport(consumableCode);
        }

        public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableFamilyNameStringLength(consumableCode);
        }

        public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableKeyingDescriptorSupport(consumableCode);
        }

        /// <summary>
        /// Returns label codes of the same ConsumableLabelCodes type that the per-consumable
        /// queries take as their argument.
        /// </summary>
        public ConsumableLabelCodes[] ConsumableLabelCodeSupport
        {
            get { return _consumableConfigCapObj.ConsumableLabelCodeSupport; }
        }

        public Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableLastUsedDateRange(consumableCode);
        }

        public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableLevelMessagingStyleSupport(consumableCode);
        }

        public Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableLowThresholdRange(consumableCode);
        }

        public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableLowUseAlgorithmSupport(consumableCode);
        }

        public Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumablePercentageLevelRemainingRange(consumableCode);
        }

        public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableReplaceabilityTypeSupport(consumableCode);
        }

        public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableSelectibilityNumberStringLength(consumableCode);
        }

        public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableStateSupport(consumableCode);
        }

        public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableStationSupport(consumableCode);
        }

        public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ConsumableTypeEnumSupport(consumableCode);
        }

        public Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ExpirationDateRange(consumableCode);
        }

        public Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.InstallationDateRange(consumableCode);
        }

        public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.MeasuredQuantityStateSupport(consumableCode);
        }

        public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.ProductNumberStringLength(consumableCode);
        }

        public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigCapObj.SerialNumberStringLength(consumableCode);
        }
    }
}
