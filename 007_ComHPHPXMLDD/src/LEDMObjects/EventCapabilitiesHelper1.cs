/*
 * Gives read-only access to an EventCapabilities tree. The three lists return the tree's arrays as
 * they stand, and the four scalar values are read straight through, so each read shows the tree's
 * current state.
 */
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the event categories, delivery options and limits of an event capabilities tree.
    /// </summary>
    public class EventCapabilitiesHelper1 : LedmHelper
    {
        /// <summary>
        /// Assigned once by the constructor and never null-checked, so every getter needs a
        /// non-null tree.
        /// </summary>
        private EventCapabilities _eventCapObj;

        public EventCapabilitiesHelper1(EventCapabilities eventCapObj)
        {
            _eventCapObj = eventCapObj;
        }

        public Category[] SupportedEventList { get { return _eventCapObj.SupportedEvent; } }

        public UnqualifiedCategory[] SupportedUnqualifiedEventList { get { return _eventCapObj.SupportedUnqualifiedEvent; } }

        public DeliveryOption[] DeliveryOptionList { get { return _eventCapObj.DeliveryOption; } }

        /// <summary>
        /// Reads MaxRetryDurationInSeconds, so the value is in seconds even though the name has no
        /// unit.
        /// </summary>
        public int MaxRetryDuration { get { return _eventCapObj.MaxRetryDurationInSeconds; } }

        public int MaxPersistentSubscriptions { get { return _eventCapObj.MaxPersistentSubscriptions; } }

        public int ClientURLMaxSize { get { return _eventCapObj.ClientURLMaxSize; } }

        public bool IsEventSubscribeListSupported { get { return _eventCapObj.EventSubscribeListSupported; } }
    }
}
