using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Helper class for EventTable Cap.
    /// </summary>
    public class EventTableHelper1 : LedmHelper
    {
        private EventTable _eventTable;

        /// <summary>
        /// Constructor.
        /// </summary>
        public EventTableHelper1(EventTable eventTable)
            : base()
        {
            _eventTable = eventTable;
        }

        /// <summary>
        /// The event log table.
        /// </summary>
        public Event[] GetEventTable
        {
            get
            {
                // Returns null when the table has no events, and throws when the table itself is
                // null.
                return (_eventTable.Event == null) ? null : _eventTable.Event;
            }
        }

        /// <summary>
        /// Gets all the events after a certain sequence number.
        /// </summary>
        public ArrayList GetEventsAfterSequenceNumber(String beginningSequenceNumber)
        {
            // A null table yields null rather than an empty list, and the null table check comes
            // before the argument check.
            if (_eventTable != null)
            {
                if (beginningSequenceNumber != null)
                {
                    ArrayList eventEntries = new ArrayList();

                    // Stamps take the form seed-sequence, for example "3-120". Missing parts or
                    // non-numeric parts throw.
                    String[] stampPriorToFilterSplit = beginningSequenceNumber.Split('-');
                    int stampSeedPriorToFilter = int.Parse(stampPriorToFilterSplit[0]);
                    int stampSequencePriorToFilter = int.Parse(stampPriorToFilterSplit[1]);

                    // An empty list is returned when the table holds no events.
                    foreach (Event eventEntry in _eventTable.Event ?? new Event[0])
                    {
                        String[] agingStampSplit = eventEntry.AgingStamp.Split('-');
                        int agingStampSeed = int.Parse(agingStampSplit[0]);
                        int agingStampSequence = int.Parse(agingStampSplit[1]);

                        // logic to get events after last update (using aging seed and aging sequence numbers)
                        if (agingStampSeed >= stampSeedPriorToFilter)
                        {
                            if (agingStampSeed == stampSeedPriorToFilter)
                            {
                                if (agingStampSequence > stampSequencePriorToFilter)
                                {
                                    eventEntries.Add(eventEntry);
                                }
                            }
                            else
                            {
                                eventEntries.Add(eventEntry);
                            }
                        }
                    }
                    return eventEntries;
                }
                else
                {
                    throw new InvalidOperationException("beginningSequenceNumber is null");
                }
            }
            return null;
        }
    }
}
