using System.Text;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class containing functions pertaining to the Low-End Data Model
    /// version of the FaxBlockListDyn.xml file
    /// </summary>
    public class hpLedmFaxBlockListDyn : LowEndDataModel
    {
        #region constructors

        /// <summary>
        /// Single registered version; a new, empty tree and a parsed one both use this type.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(FaxBlockListDyn) };
        /// <summary>
        /// Replaced wholesale by RemoveAllEntries, so outside references to the old helper stop
        /// reflecting this object.
        /// </summary>
        private FaxBlockListDynHelper1 _faxBlockListObj;

        /// <summary>
        /// Constructor for the FaxBlockListDyn class
        /// </summary>
        public hpLedmFaxBlockListDyn()
        {
            Supported = true;
            RegisterVersions = new[] { V1 };
        }

        /// <summary>
        /// Second constructor for the FaxBlockListDyn class
        /// </summary>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmFaxBlockListDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // This constructor builds an empty block list to fill in and save, not one read from
            // the device.
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Returns with Supported false and no helper, so the entry methods below would throw.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            // Unlike the other constructors it does not check TreeType for null before creating
            // the instance.
            if (TreeTypeVersion != null)
            {
                // An empty tree object is made instead of parsing data, so the list starts with no
                // entries.
                XmlTreeObject = System.Activator.CreateInstance(TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        /// <summary>
        /// Third constructor for the FaxBlockListDyn class
        /// </summary>
        /// <param name="body">
        /// Tree Data read back from a get operation
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmFaxBlockListDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Empty text is rejected as well as null, since there would be nothing to parse.
            if (null == body || body.Equals(string.Empty))
            {
                throw new System.InvalidOperationException("body parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                // The text is turned into UTF-8 bytes so it goes through the same deserialization
                // path as byte data.
                byte[] treeData = Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        /// <summary>
        /// Fourth constructor for the FaxBlockListDyn class
        /// </summary>
        /// <param name="treeData">
        /// Tree Data read back from a get operation
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmFaxBlockListDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // An empty array is rejected here, while the other trees only reject null.
            if (treeData == null || treeData.Length == 0)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        #endregion constructors

        #region get and set

        /// <summary>
        /// Returns that the data that may be sent to save operations built 
        /// from the data in this helper instance.
        /// </summary>
        public override string ExtractXmlData()
        {
            // Serializes the current in-memory tree, including any entries added or removed since
            // loading.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// The BlockedFaxNumbers
        /// </summary>
        public BlockedFaxNumbers[] BlockedFaxNumbers
        {
            get { return _faxBlockListObj.BlockedFaxNumbers; }
        }

        /// <summary>
        /// Corresponding BlockedFaxMatch against the idNum.
        /// </summary>
        public Com.HP.HPXML.DD.DDFax.BlockedFaxMatch GetBlockedFaxMatch(int idNum)
        {
            return _faxBlockListObj.GetBlockedFaxMatch(idNum);
        }

        /// <summary>
        /// Corresponding BlockedFaxNumber against the id.
        /// </summary>
        public string GetBlockedFaxNumber(int idNum)
        {
            return _faxBlockListObj.GetBlockedFaxNumber(idNum);
        }

        /// <summary>
        /// Sets the BlockedFaxEntry with the blockedFaxMatch and blockedFaxNumber.
        /// </summary>
        public void SetBlockedFaxEntry(Com.HP.HPXML.DD.DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            _faxBlockListObj.SetBlockedFaxEntry(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Sets the BlockedFaxEntry with the idNum, blockedFaxMatch and blockedFaxNumber.
        /// </summary>
        public void SetBlockedFaxEntry(int idNum, Com.HP.HPXML.DD.DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            _faxBlockListObj.SetBlockedFaxEntry(idNum, blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Removes the BlockedFaxEntry of FaxBlockListDyn with the idNum.
        /// </summary>
        public bool RemoveBlockedFaxEntry(int idNum)
        {
            return _faxBlockListObj.RemoveBlockedFaxEntry(idNum);
        }

        /// <summary>
        /// Removes the BlockedFaxEntry of FaxBlockListDyn with the 
        /// blockedFaxMatch and blockedFaxNumber.
        /// </summary>
        public bool RemoveBlockedFaxEntry(Com.HP.HPXML.DD.DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            return _faxBlockListObj.RemoveBlockedFaxEntry(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Verifies if the BlockedFax Entry Exist under this FaxBlockListDyn 
        /// with the idNum.
        /// </summary>
        public bool DoesBlockedFaxEntryExist(int idNum)
        {
            return _faxBlockListObj.DoesBlockedFaxEntryExist(idNum);
        }

        /// <summary>
        /// Verifies if the BlockedFax Entry Exist under this FaxBlockListDyn 
        /// with the blockedFaxMatch and blockedFaxNumber.
        /// </summary>
        public bool DoesBlockedFaxEntryExist(Com.HP.HPXML.DD.DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            return _faxBlockListObj.DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Removes all existing BlockedFaxEntry from current 
        /// FaxBlockListDyn tree available in memory.
        /// </summary>
        public void RemoveAllEntries()
        {
            // Requires a prior successful constructor; TreeTypeVersion is null after an
            // unsupported or default construction, and this line would then throw.
            XmlTreeObject = System.Activator.CreateInstance(TreeTypeVersion.TreeType);
            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    // A fresh helper is bound to the new empty tree so later edits and
                    // ExtractXmlData work on the cleared list.
                    _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                    break;
            }
        }

        #endregion get and set
    }
}
