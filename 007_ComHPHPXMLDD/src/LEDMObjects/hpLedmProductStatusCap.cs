/*
 * Wraps a device's product status capability tree, which has only one registered schema version.
 * Construction rejects a null discovery tree, and marks the model unsupported and stops if the
 * device does not list the tree. Otherwise it requires data, selects the version, deserializes
 * into ProductStatusCap and wraps the result in ProductStatusCapHelper1. Every property then
 * forwards to that helper, exposing status categories, string length limits, numeric ranges, alert
 * IDs and alert detail values. The model cannot write XML back.
 */
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;
using Com.HP.HPXML.DD.LEDMObjects.Internal;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmProductStatusCap : LowEndDataModel
    {
        /// <summary>
        /// The only namespace this class registers, so SupportedTreeTypes holds one type to match.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31";
       
        // array of supported objects - so help code knows what to de-serilize with
        private static readonly Type[] SupportedTreeTypes = {
		    typeof(Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusCap)};
   
        /// <summary>
        /// Set only by the V1 switch case. It is null after an early return, and then any property
        /// access throws NullReferenceException.
        /// </summary>
        private ProductStatusCapHelper1 _statusTreeObj;

        public hpLedmProductStatusCap()
        {
            Supported = true;
            RegisterVersions = new string[] { V1};
        }

        /// <summary>
        /// treeData is only required once the device is known to list this tree, so null data is
        /// accepted for an unsupported device.
        /// </summary>
        public hpLedmProductStatusCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // deserialize
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            // If no version or no type was selected, construction stops with
            // NotSupportedException.
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // passing in specific version of tree
                switch (TreeTypeVersion.Version)
                {
                    // This is the only case, so any other Version value leaves the helper null
                    // even though deserialization has already run.
                    case LEDMVersion.V1:
                        _statusTreeObj = new ProductStatusCapHelper1((ProductStatusCap)XmlTreeObject);
                        break;
              }
             
            }
            else
            {
                throw new System.NotSupportedException("version of ProductStatusCap tree not supported");
            }
        }

        // get operation
        override public string ExtractXmlData()
        {
            // Always throws, because status capabilities are only read here.
            throw new System.Exception("set operation not supported with ProductStatusCap");
        }

        // ProductStatus
        public ProductStatus.StatusCategory[] StatusCategorySupport
        {
            get
            {
                // Returns the helper's StatusCategory array unchanged.
                return _statusTreeObj.StatusCategorySupport;
            }
        }

        public int LocStringStringLength
        {
            get
            {
                // LocStringStringLength and EnglishStringStringLength are integer limits supplied
                // by the helper.
                return _statusTreeObj.LocStringStringLength;
            }
        }

        public int EnglishStringStringLength
        {
            get
            {
                return _statusTreeObj.EnglishStringStringLength;
            }
        }

        public Hashtable StringIdSupport
        {
            get
            {
                // This property is exposed as StringIdSupport but reads the helper's StringIdRange
                // Hashtable, so callers get a range table under a Support name.
                return _statusTreeObj.StringIdRange;
            }
        }

        public Hashtable ModificationNumberRange
        {
            get
            {
                // ModificationNumberRange and SequenceNumberRange are Hashtables returned straight
                // from the helper.
                return _statusTreeObj.ModificationNumberRange;
            }
        }

        public ProductStatus.ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
        {
            get
            {
                // The four alert ID properties differ only in which helper array they read.
                return _statusTreeObj.DeviceWarningStatusAlertIdSupport;
            }
        }

        public ProductStatus.ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
        {
            get
            {
                return _statusTreeObj.DeviceErrorStatusAlertIdSupport;
            }
        }

        public ProductStatus.ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
        {
            get
            {
                return _statusTreeObj.ConsumableWarningStatusAlertIdSupport;
            }
        }

        public ProductStatus.ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
        {
            get
            {
                return _statusTreeObj.ConsumableErrorStatusAlertIdSupport;
            }
        }

        public Hashtable SequenceNumberRange
        {
            get
            {
                return _statusTreeObj.SequenceNumberRange;
            }
        }

        public ProductStatus.Severity[] SeveritySupport
        {
            get
            {
                return _statusTreeObj.SeveritySupport;
            }
        }

        public string[] AlertDetailsMarkerColorSupport
        {
            get
            {
                // Marker colors come back as plain strings, unlike the enum-typed alert detail
                // lists that follow.
                return _statusTreeObj.AlertDetailsMarkerColorSupport;
            }
        }

        public int AlertDetailsErrorCodeStringLength
        {
            get
            {
                return _statusTreeObj.AlertDetailsErrorCodeStringLength;
            }
        }

        public ProductStatus.AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
        {
            get
            {
                return _statusTreeObj.AlertDetailsDoorCoverLocationSupport;
            }
        }

        public ProductStatus.AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
        {
            get
            {
                return _statusTreeObj.AlertDetailsJamLocationSupport;
            }
        }

        public ProductStatus.AlertDetailsInputBin[] AlertDetailsInputBinSupport
        {
            get
            {
                return _statusTreeObj.AlertDetailsInputBinSupport;
            }
        }

        public ProductStatus.AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
        {
            get
            {
                return _statusTreeObj.AlertDetailsMediaSizeSupport;
            }
        }

        public ProductStatus.AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
        {
            get
            {
                return _statusTreeObj.AlertDetailsMediaTypeSupport;
            }
        }

        public ProductStatus.AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
        {
            get
            {
                // This is the last alert detail list, and like every member here it needs a fully
                // constructed instance whose Supported flag is still true.
                return _statusTreeObj.AlertDetailsOutputBinSupport;
            }
        }

     }
}
