using System.Collections;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class containing functions pertaining to the FaxActivityLogCap tree
    /// </summary>
    public class hpLedmFaxActivityLogCap : LowEndDataModel
    {
        #region constructors

        /// <summary>
        /// Single registered schema version for this capability tree.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(FaxActivityLogCap) };
        /// <summary>
        /// Left null when the device lacks the tree, so every getter below would then throw.
        /// </summary>
        private FaxActivityLogCapHelper1 _faxActivityLogObj;

        /// <summary>
        /// Constructor for the FaxActivityLogCap class
        /// </summary>
        public hpLedmFaxActivityLogCap()
        {
            Supported = true;
            RegisterVersions = new[] { V1 };
        }

        /// <summary>
        /// Second constructor for the FaxActivityLogCap class
        /// </summary>
        /// <param name="treeData">
        /// Tree Data read back from a get operation
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmFaxActivityLogCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // A missing tree returns early, leaving the object unsupported and without a helper.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Checked only after the device is known to have the tree.
            if (null == treeData)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // Sets TreeTypeVersion; a null result or missing type ends in NotSupportedException.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxActivityLogObj = new FaxActivityLogCapHelper1((FaxActivityLogCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxActivityLogCap tree not supported");
            }
        }

        #endregion constructors

        #region get and set

        /// <summary>
        /// Returns that the data that may be sent to save operations built 
        /// from the data in this helper instance.
        /// </summary>
        /// <returns>
        /// Never returns; set operations are not supported for this tree.
        /// </returns>
        public override string ExtractXmlData()
        {
            // Capability data is read-only, so nothing can be built for a save.
            throw new System.NotSupportedException("set operation not supported with FaxActivityLogCap");
        }

        /// <summary>
        /// HashTable specifying range for the FaxEntryID.
        /// </summary>
        public Hashtable FaxEntryIDRange
        {
            // The range table is built by the helper from the device's document; its keys are
            // defined there.
            get { return _faxActivityLogObj.FaxEntryIDRange; }
        }

        /// <summary>
        /// The max length of the PhoneNumber.
        /// </summary>
        public int PhoneNumberStringLength
        {
            get { return _faxActivityLogObj.PhoneNumberStringLength; }
        }
        /// <summary>
        /// Hashtable specifying range for the NumPages.
        /// </summary>
        public Hashtable NumPagesRange
        {
            get { return _faxActivityLogObj.NumPagesRange; }
        }
        /// <summary>
        /// Returns true if the device supports StartTime, else false.
        /// </summary>
        public bool StartTimeSupported
        {
            get { return _faxActivityLogObj.StartTimeSupported; }
        }
        /// <summary>
        /// The max length of the StartTime String.
        /// </summary>
        public int StartTimeStringLength
        {
            get { return _faxActivityLogObj.StartTimeStringLength; }
        }
        /// <summary>
        /// Returns true if the device supports TimeInterval, else false.
        /// </summary>
        public bool DurationTimeSupported
        {
            get { return _faxActivityLogObj.DurationTimeSupported; }
        }
        /// <summary>
        /// The max length of the TimeInterval String.
        /// </summary>
        public int DurationTimeStringLength
        {
            get { return _faxActivityLogObj.DurationTimeStringLength; }
        }
        /// <summary>
        /// Returns true if the device supports CallerID, else false.
        /// </summary>
        public bool CallerIDSupported
        {
            get { return _faxActivityLogObj.CallerIDSupported; }
        }
        /// <summary>
        /// The max length of the CallerID String.
        /// </summary>
        public int CallerIDStringLength
        {
            get { return _faxActivityLogObj.CallerIDStringLength; }
        }
        /// <summary>
        /// Returns true if the device supports CallStationID, else false.
        /// </summary>
        public bool CallStationIDSupported
        {
            get { return _faxActivityLogObj.CallStationIDSupported; }
        }
        /// <summary>
        /// The max length of the CallStationID String.
        /// </summary>
        public int CallStationIDStringLength
        {
            get { return _faxActivityLogObj.CallStationIDStringLength; }
        }
        /// <summary>
        /// The SessionTypes.
        /// </summary>
        public SessionType[] SessionTypeSupport
        {
            get { return _faxActivityLogObj.SessionTypeSupport; }
        }
        /// <summary>
        /// The Result codes.
        /// </summary>
        public ResultCode[] ResultCodeSupport
        {
            get { return _faxActivityLogObj.ResultCodeSupport; }
        }
        #endregion get and set
    }
}
