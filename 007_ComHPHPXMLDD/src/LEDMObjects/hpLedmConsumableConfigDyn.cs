/*
 * Wraps a consumable configuration tree that is either created empty or deserialized from an XML
 * string or byte array, and routes every accessor through a version-specific helper. Each
 * constructor first runs the parameterless one, which marks the object supported and registers the
 * single known namespace. It then passes the device's discovery tree to DetermineBestTreeVersion
 * to pick a tree type from SupportedTreeTypes. When the chosen version is LEDMVersion.V1, the
 * helper is built over XmlTreeObject, and the public members below forward their arguments, mostly
 * a ConsumableLabelCodes value, to it unchanged. ExtractXmlData serializes XmlTreeObject back to
 * XML.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;



namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmConsumableConfigDyn : LowEndDataModel
    {


        /// <summary>
        /// The only namespace URI this class registers, through RegisterVersions in the
        /// parameterless constructor.
        /// </summary>
        static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19";


        /// <summary>
        /// Holds one entry, the generated ConsumableConfigDyn type, and is the type list that every
        /// constructor taking a discovery tree passes to DetermineBestTreeVersion.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
        {
        	typeof(Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn)
        };


        /// <summary>
        /// Version-specific helper that every getter, setter and lookup below reads through; it is
        /// assigned only in the LEDMVersion.V1 case of a constructor, and the path that sets
        /// Supported to false leaves it unassigned.
        /// </summary>
        private ConsumableConfigDynHelper1 _consumableConfigObj;

        /// <summary>
        /// Shared setup chained by the other constructors through this(): it marks the object
        /// supported and lists V1 as its registered version, and the discovery-tree constructor may
        /// later reset Supported to false.
        /// </summary>
        public hpLedmConsumableConfigDyn()
        {

            base.Supported = true;

            base.RegisterVersions = new string[] { V1 };            

        }


        public hpLedmConsumableConfigDyn(hpLedmDiscoveryTree discoveryTree): this()
        {
            // Null arguments raise InvalidOperationException rather than ArgumentNullException, so
            // callers that catch by exception type must expect that type.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // DoesTreeExist tests this class's own type name, hpLedmConsumableConfigDyn, as a
            // substring of each listed ResourceType. When no entry contains it, the object is
            // still constructed but marked unsupported, and no tree object or helper is created
            // instead of an exception being thrown.
            if ( ! discoveryTree.DoesTreeExist( this.GetType() ))
            {
                Supported = false;
            }
            else
            {
                // DetermineBestTreeVersion receives the candidate types and the discovery tree,
                // and its outcome is read back through TreeTypeVersion just below; a null
                // TreeTypeVersion ends construction with NotSupportedException.
                DetermineBestTreeVersion( SupportedTreeTypes, discoveryTree );

                if ( TreeTypeVersion != null )
                {
                    // Instantiate an empty LEDM object. 
                    base.XmlTreeObject = Activator.CreateInstance( TreeTypeVersion.TreeType );                                

                    // Only LEDMVersion.V1 has a case, so for any other version value the switch
                    // does nothing and the helper stays unassigned.
                    switch( TreeTypeVersion.Version )
                    {
                        case LEDMVersion.V1:
                            // The object created by Activator.CreateInstance is cast back to the
                            // generated ConsumableConfigDyn type so the helper gets the typed
                            // tree.
                            _consumableConfigObj = new ConsumableConfigDynHelper1((Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException( "version of ConsumableConfigDyn tree not supported" );
                }
            }
        }


        /// <summary>
        /// Builds the object from an XML string. It goes straight to version selection without the
        /// DoesTreeExist check, so Supported keeps the true value set by the parameterless
        /// constructor.
        /// </summary>
        public hpLedmConsumableConfigDyn(string body, hpLedmDiscoveryTree discoveryTree): this()
        {
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }


            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }


            DetermineBestTreeVersion( SupportedTreeTypes, discoveryTree );
            
            // Unlike the discovery-tree-only constructor, this one also requires
            // TreeTypeVersion.TreeType to be non-null, since that type is the deserialization
            // target.
            if ( TreeTypeVersion != null && TreeTypeVersion.TreeType != null )
            {
                // Encodes the string as UTF-8 so it can go through the same byte-based
                // DeserializeXmlIntoObject call that the byte-array constructor uses.
                byte[] treeData = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());

                // Deserialization leaves the result in base.XmlTreeObject, which the cast in the
                // V1 case then reads.
                base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch( TreeTypeVersion.Version )
                {
                    case LEDMVersion.V1:
                        _consumableConfigObj = new ConsumableConfigDynHelper1((Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException( "version of ConsumableConfigDyn tree not supported" );
            }
        }


        /// <summary>
        /// Same flow as the string constructor, but the raw XML bytes go to
        /// DeserializeXmlIntoObject without re-encoding, and Supported again stays true because
        /// DoesTreeExist is not consulted.
        /// </summary>
        public hpLedmConsumableConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree): this()
        {
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }


            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }


            DetermineBestTreeVersion( SupportedTreeTypes, discoveryTree );

            if ( TreeTypeVersion != null && TreeTypeVersion.TreeType != null )
            {
                base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                
                switch( TreeTypeVersion.Version )
                {
                    case LEDMVersion.V1:
                        _consumableConfigObj = new ConsumableConfigDynHelper1((Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException( "version of ConsumableConfigDyn tree not supported" );
            }
        }


        /// <summary>
        /// Delegates to the base serializer for the current XmlTreeObject; this is the only member
        /// that does not go through _consumableConfigObj.
        /// </summary>
        public override string ExtractXmlData()
        {
                return base.SerializeObjectIntoXml();
        }


        /// <summary>
        /// The count and threshold members come in pairs, a Specified flag and its value, and each
        /// is forwarded as-is to the helper with no checks in this class.
        /// </summary>
        public bool NumOfUserReplaceableConsumablesSpecified
        {
            get
            {
                return _consumableConfigObj.NumOfUserReplaceableConsumablesSpecified;
            }
        }


        public int NumOfUserReplaceableConsumables
        {
            get
            {
                return _consumableConfigObj.NumOfUserReplaceableConsumables;
            }
        }


        public bool NumOfNonUserReplaceableConsumablesSpecified
        {
            get
            {
                return _consumableConfigObj.NumOfNonUserReplaceableConsumablesSpecified;
            }
        }


        public int NumOfNonUserReplaceableConsumables
        {
            get
            {
                return _consumableConfigObj.NumOfNonUserReplaceableConsumables;
            }
        }


        public bool DefaultConsumableLowThresholdSpecified
        {
            get
            {
                return _consumableConfigObj.DefaultConsumableLowThresholdSpecified;
            }
        }


        /// <summary>
        /// The only read-write property; the setter hands the value to the helper without any range
        /// check here.
        /// </summary>
        public int DefaultConsumableLowThreshold
        {
            get
            {
                return _consumableConfigObj.DefaultConsumableLowThreshold;
            }

            set
            {
                _consumableConfigObj.DefaultConsumableLowThreshold = value;
            }
        }


        /// <summary>
        /// From here on, each per-consumable member takes a ConsumableLabelCodes value and returns
        /// whatever the helper finds for that code, so how an unknown code is handled is decided
        /// inside the helper.
        /// </summary>
        public ConsumableInfo GetConsumableInfo(ConsumableLabelCodes consumableCode)
        {
            return _consumableConfigObj.GetConsumableInfo(consumableCode);
        }
        
        
        /// <summary>
        /// ConsumableLifeState and ConsumableState are separate lookups, each forwarded with the
        /// same label code.
        /// </summary>
        public ConsumableLifeState ConsumableLifeState(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLifeState(consumableCode);
        }
        

        public bool BrandSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.BrandSpecified(consumableCode);
        }


        public BrandOptions Brand(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.Brand(consumableCode);
        }
        
        
        public byte[] CartridgeMemoryTagData1(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.CartridgeMemoryTagData1(consumableCode);
        }
        
        
        public byte[] CartridgeMemoryTagData2(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.CartridgeMemoryTagData2(consumableCode);
        }
        
        
        public byte[] CartridgeMemoryTagControl(ConsumableLabelCodes consumableCode)
        {
         return _consumableConfigObj.CartridgeMemoryTagControl(consumableCode);
        }
        
        
        public bool ConsumableAcceptibilitySubBrandSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilitySubBrandSpecified(consumableCode);
        }


        public ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilitySubBrand(consumableCode);
        }
        
        
        public bool ConsumableAcceptibilitySegmentClassSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilitySegmentClassSpecified(consumableCode);
        }


        public ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilitySegmentClass(consumableCode);
        }
        
        
        public bool ConsumableAcceptibilityUpgradabilitySpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilityUpgradabilitySpecified(consumableCode);
        }


        public ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableAcceptibilityUpgradability(consumableCode);
        }
        
        
        public bool ConsumableContentTypeSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableContentTypeSpecified(consumableCode);
        }


        public ConsumableContentType ConsumableContentType(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableContentType(consumableCode);
        }
        
        
        public String ConsumableFamilyName(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableFamilyName(consumableCode);
        }
        
        
        public bool ConsumableKeyingDescriptorSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableKeyingDescriptorSpecified(consumableCode);
        }


        public ConsumableKeyingDescriptor ConsumableKeyingDescriptor(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableKeyingDescriptor(consumableCode);
        }
        
        
        public bool ConsumableLastUsedDateSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLastUsedDateSpecified(consumableCode);
        }


        /// <summary>
        /// Date results pair with a Specified method where one exists; InstallationDate below has
        /// no Specified counterpart in this class.
        /// </summary>
        public DateTime ConsumableLastUsedDate(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLastUsedDate(consumableCode);
        }
        
        
        public bool ConsumableLevelMessagingStyleSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLevelMessagingStyleSpecified(consumableCode);
        }


        public ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLevelMessagingStyle(consumableCode);
        }
        

        public Int32 ConsumableLowThreshold(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLowThreshold(consumableCode);
        }
        
        
        /// <summary>
        /// Write counterpart of ConsumableLowThreshold for one consumable; the value goes to the
        /// helper unvalidated.
        /// </summary>
        public void SetConsumableLowThreshold(ConsumableLabelCodes consumableCode, Int32 thresholdValue)
        {
          _consumableConfigObj.SetConsumableLowThreshold(consumableCode, thresholdValue);
        }
        
        
        public bool ConsumableLowUseAlgorithmSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLowUseAlgorithmSpecified(consumableCode);
        }


        public ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableLowUseAlgorithm(consumableCode);
        }
        
        
        public Decimal ConsumablePercentageLevelRemaining(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumablePercentageLevelRemaining(consumableCode);
        }
        
        
        public bool ConsumableReplaceabilityTypeSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableReplaceabilityTypeSpecified(consumableCode);
        }


        public ConsumableReplaceabilityType ConsumableReplaceabilityType(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableReplaceabilityType(consumableCode);
        }
        
        
        public String ConsumableSelectibilityNumber(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableSelectibilityNumber(consumableCode);
        }
        
        
        public ConsumableState ConsumableState(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableState(consumableCode);
        }
        
        
        public String ConsumableStation(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableStation(consumableCode);
        }

        
        public ConsumableTypeEnum ConsumableTypeEnum(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableTypeEnum(consumableCode);
        }


        public bool ExpirationDateSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ExpirationDateSpecified(consumableCode);
        }


        public DateTime ExpirationDate(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ExpirationDate(consumableCode);
        }
        
        
        public DateTime InstallationDate(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.InstallationDate(consumableCode);
        }
        
        
        public bool MeasuredQuantityStateSpecified(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.MeasuredQuantityStateSpecified(consumableCode);
        }


        public MeasuredQuantityState MeasuredQuantityState(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.MeasuredQuantityState(consumableCode);
        }
        
        
        public String ProductNumber(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ProductNumber(consumableCode);
        }
        

        public String SerialNumber(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.SerialNumber(consumableCode);
        }


        /// <summary>
        /// Takes no label code: which consumable is returned as the drum is decided inside the
        /// helper.
        /// </summary>
        public ConsumableInfo GetDrumConsumable()
        {
            return _consumableConfigObj.GetDrumConsumable();
        }



        /// <summary>
        /// Forwards the label code to the helper's estimated-pages lookup and returns its result
        /// unchanged.
        /// </summary>
        public ConsumableEstimatedPages ConsumableEstimatedPages(ConsumableLabelCodes consumableCode)
        {
          return _consumableConfigObj.ConsumableEstimatedPages(consumableCode);
        }


    }
}
