/*
 * Exposes a device's fax activity log as read-only data. The byte constructor confirms that
 * discovery lists this type and selects a version from the supported tree types. It then
 * deserializes the XML and wraps it in a V1 helper. Each per-entry accessor takes an entry ID
 * string and forwards it unchanged to that helper, so lookups and not-found handling happen there.
 * Writing back is refused, because ExtractXmlData always throws.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmFaxActivityLogDyn : LowEndDataModel
    {
        #region Declarations
        /// <summary>
        /// Namespace string registered for the single supported version.
        /// </summary>
        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25" ;

        /// <summary>
        /// Candidate tree types passed, together with the discovery tree, to
        /// DetermineBestTreeVersion.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
            { typeof(FaxActivityLogDyn) };

        /// <summary>
        /// Created only on the V1 path of the byte constructor; it remains null after an early
        /// unsupported return, and every accessor below dereferences it.
        /// </summary>
        private FaxActivityLogDynHelper1 _faxActivityLogObj;
        #endregion

        #region Constructor

        public hpLedmFaxActivityLogDyn()
        {
            // Starts as supported; the parsing constructor resets this to false when discovery
            // lacks the tree.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Parse the specified tree bytes into the helper object.
        /// </summary>
        /// <param name="treeData">a nonempty array of bytes to be parsed</param>
        /// <param name="discoveryTree">An object that represents LEDM Discovery</param>
        public hpLedmFaxActivityLogDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Checks discovery for this concrete type. When it is missing, the object is flagged
            // unsupported and returns before treeData is validated, so null bytes are tolerated
            // only in that case.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // The chosen version depends on both the supported types and what the discovery tree
            // lists; the result is stored in TreeTypeVersion.
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Deserializes into the base-class XmlTreeObject, which the V1 branch then casts
                // to FaxActivityLogDyn.
                this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V1:
                        _faxActivityLogObj = new FaxActivityLogDynHelper1((FaxActivityLogDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when no version matched or the chosen entry carries no tree type.
                throw new NotSupportedException("version of FaxActivityLogDyn tree not supported");
            }
        }
        #endregion

        #region Properties
        public override string ExtractXmlData()
        {
            // The log is read-only through this wrapper, so it can never be serialized back.
            throw new NotSupportedException("set operation not supported with FaxActivityLogDyn");
        }

        /// <summary>
        /// Returns the array the helper holds from the parsed log.
        /// </summary>
        public FaxLogEntry[] FaxLogEntries 
        {
            get
            {
                return _faxActivityLogObj.FaxLogEntries ;
            }
        }

        /// <summary>
        /// Lookup by entry ID happens entirely in the helper; this wrapper neither validates nor
        /// caches the ID.
        /// </summary>
        public FaxLogEntry FaxLogEntry(String faxEntryID) 
        {
            return _faxActivityLogObj.FaxLogEntry(faxEntryID) ;
        }

        public bool StartTimeSupported(String faxEntryID) 
        {
            return _faxActivityLogObj.StartTimeSupported(faxEntryID) ;
        }

        public DateTime StartTime(String faxEntryID) 
        {
            return _faxActivityLogObj.StartTime(faxEntryID) ;
        }

        public Com.HP.HPXML.DD.DDFax.SessionType SessionType(String faxEntryID) 
        {
            return _faxActivityLogObj.SessionType(faxEntryID);
        }

        public String PhoneNumber(String faxEntryID) 
        {
            return _faxActivityLogObj.PhoneNumber(faxEntryID);
        }

        public String NumPages(String faxEntryID) 
        {
            return _faxActivityLogObj.NumPages(faxEntryID);
        }

        public Com.HP.HPXML.DD.DDFax.ResultCode ResultCode(String faxEntryID) 
        {
            return _faxActivityLogObj.ResultCode(faxEntryID);
        }

        public bool DurationTimeSupported(String faxEntryID) 
        {
            return _faxActivityLogObj.DurationTimeSupported(faxEntryID);
        }

        public String DurationTime(String faxEntryID) 
        {
            return _faxActivityLogObj.DurationTime(faxEntryID);
        }

        public bool ColorInJobSupported(String faxEntryID) 
        {
            return _faxActivityLogObj.ColorInJobSupported(faxEntryID);
        }

        public bool ColorInJob(String faxEntryID) 
        {
            return _faxActivityLogObj.ColorInJob(faxEntryID);
        }

        public bool CallerIDSupported(String faxEntryID) 
        {
            return _faxActivityLogObj.CallerIDSupported(faxEntryID);
        }

        public String CallerID(String faxEntryID) 
        {
            return _faxActivityLogObj.CallerID(faxEntryID);
        }

        public bool CallStationIDSupported(String faxEntryID) 
        {
            return _faxActivityLogObj.CallStationIDSupported(faxEntryID);
        }

        public String CallStationID(String faxEntryID) 
        {
            return _faxActivityLogObj.CallStationID(faxEntryID);
        }
        #endregion
    }

}
