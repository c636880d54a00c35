using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;


namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// LEDM object for Low-End Eventing Data Model
    /// The EventTable holds details of all device events (in the section DE_EventDetails), along with a summary
    /// of event(s) (in the section DE_EventSummary)
    /// </summary>
    public class hpLedmEventTable : LowEndDataModel
    {
        #region Tree Version
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

        private static readonly Type[] SupportedTreeTypes = { typeof(EventTable) };
        #endregion

        /// <summary>
        /// Remains null when the device lacks the tree, so the members below then throw
        /// NullReferenceException.
        /// </summary>
        private EventTableHelper1 _eventTable = null;

        public hpLedmEventTable()
            : base()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// public construction for hpLedmEventTable object
        /// </summary>
        /// <param name="treeData">the low level tree XML</param>
        /// <param name="discoveryTree">the discovery tree instance</param>
        public hpLedmEventTable(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Only one namespace is registered, so this either selects V1 or leaves
            // TreeTypeVersion null and the constructor throws.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
            }
            else
            {
                throw new NotSupportedException("version of EventTable tree not supported");
            }

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _eventTable = new EventTableHelper1((EventTable)XmlTreeObject);
                    break;
            }
        }

        /// <summary>
        /// converts the tree object into an XML string
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // Event tables can only be read, so ExtractXmlData always throws.
            throw new Exception("set operation not supported with EventTable");
        }

        //
        // EventTable request/response attributes/elements:
        //

        /// <summary>
        /// gets the array of event logs supported 
        /// </summary>
        public Event[] GetEventTable
        {
            get { return _eventTable.GetEventTable; }
        }

        public ArrayList GetEventsAfterSequenceNumber(string beginningSequenceNumber)
        {
            return _eventTable.GetEventsAfterSequenceNumber(beginningSequenceNumber);
        }

        // end EventTable
    }
}
