using System;
using System.Collections;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// exposes the product status dynamic ledm data in object oriented fashion
    /// </summary>
    public class hpLedmProductStatusDyn : LowEndDataModel
    {
        /// <summary>
        /// This schema namespace is the only version this class registers, so devices offering a
        /// different one fail version detection.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31";
        private static readonly Type[] SupportedTreeTypes = {typeof(ProductStatusDyn)};
        private ProductStatusDynHelper1 _statusTreeObj;

        /// <summary>
        /// default constructor
        /// </summary>
        public hpLedmProductStatusDyn()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// constructor used to interact with the printer
        /// </summary>
        /// <param name="treeData">product status dynamic xml data from the printer</param>
        /// <param name="discoveryTree">discovery tree ledm object reference for version discovery</param>
        public hpLedmProductStatusDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // If the device has no such tree, the object is left marked unsupported with no
            // helper, and any status property then throws NullReferenceException.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            // Checked after the support test, so an unsupported device may pass null data without
            // error.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            //determines the appropriate class based on the version of device's product status dynamic object
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                //deserializes the xml data from the printer
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                //create an object that calls appropriate internal objects based on the version
                switch (TreeTypeVersion.Version)
                {
                    // Only V1 creates a helper. Any other detected version leaves _statusTreeObj
                    // null.
                    case LEDMVersion.V1:
                        _statusTreeObj = new ProductStatusDynHelper1(XmlTreeObject as ProductStatusDyn);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductStatusDyn tree not supported");
            }
        }

        public override string ExtractXmlData()
        {
            // This tree is read-only, so it can never be written back to the device.
            throw new Exception("set operation not supported with ProductStatusDyn");
        }

        public ArrayList StatusEntries { get { return _statusTreeObj.StatusEntries; } }

        public List<ProductStatusDetails> StatusEntryList { get { return _statusTreeObj.StatusEntryList; } }

        public string ModificationNumber { get { return _statusTreeObj.ModificationNumber; } }

        public Alert[] AlertTable { get { return _statusTreeObj.AlertTable; } }
    }
}
