/*
 * Wraps the shop-for-supplies request tree. The constructor that takes data checks the discovery
 * tree, picks a tree version, deserializes the bytes and builds a version helper. Referrer
 * forwards to that helper, and ExtractXmlData serializes the held tree object back to XML.
 * Referrer must only be set after a successful data construction.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmShopForSupplies : LowEndDataModel
    {
        #region private members

        /// <summary>
        /// The single namespace string registered as a known version of this tree.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07";
        /// <summary>
        /// The candidate tree types given to DetermineBestTreeVersion. Only one type is listed
        /// here.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(ShopForSupplies.ShopForSuppliesRequest) };
        /// <summary>
        /// Stays null unless the data constructor reaches the V1 case.
        /// </summary>
        private ShopForSuppliesHelper1 _shopForSuppliesRequestObj;

        #endregion
        #region public members
        /// <summary>
        /// The data constructor chains here through this(), so Supported and RegisterVersions are
        /// already set before its checks run.
        /// </summary>
        public hpLedmShopForSupplies()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Construct a hpLedmShopForSupplies from XML tree data.
        /// </summary>
        public hpLedmShopForSupplies(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {

            //check for nulls
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // When the discovery tree lacks this type, the object is marked unsupported and
            // construction stops. In that case treeData is never checked and the helper stays
            // null.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }
            if (treeData == null)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // TreeTypeVersion is read right after this call to choose the type to deserialize
            // into.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                // Only V1 builds a helper. Any other version leaves the helper null without
                // throwing.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        //create a helper object
                        _shopForSuppliesRequestObj = new ShopForSuppliesHelper1((ShopForSupplies.ShopForSuppliesRequest)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ShopForSupplies tree not supported");
            }
        }

        /// <summary>
        /// Set-only. If the helper is null, because the tree was unsupported or the default
        /// constructor was used, setting it throws NullReferenceException.
        /// </summary>
        public string Referrer
        {
            set { _shopForSuppliesRequestObj.Referrer = value; }
        }

        #endregion
        #region public overrides
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        #endregion
    }
}
