/*
 * Fills an EventSubscription through write-only properties. Access and Network create the
 * ClientAccessData and NetworkInterface nodes the first time they are needed. Setting any network
 * field replaces a USB string with a new NetworkInterface, and setting UsbInterface drops any
 * network node, so whichever was set last wins. Setting ProtocolTypeSupported to false clears the
 * whole access node, and any access value set afterwards starts over from an empty one.
 */
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Fills an event subscription tree: the client's address (network or USB), the retry
    /// duration, persistence and the event categories.
    /// </summary>
    public class EventSubscribeHelper1 : LedmHelper
    {
        private EventSubscription _eventSubscriptionObj;

        public EventSubscribeHelper1(EventSubscription eventSubscriptionObj)
        {
            _eventSubscriptionObj = eventSubscriptionObj;
        }

        private ClientAccessData Access
        {
            get
            {
                // Checks the type rather than null, so Item is replaced when it holds anything
                // other than ClientAccessData.
                if (!(_eventSubscriptionObj.Item is ClientAccessData))
                {
                    _eventSubscriptionObj.Item = new ClientAccessData();
                }
                return (ClientAccessData)_eventSubscriptionObj.Item;
            }
        }

        private NetworkInterface Network
        {
            get
            {
                // Same rule one level down: a USB string in Access.Item is discarded here.
                if (!(Access.Item is NetworkInterface))
                {
                    Access.Item = new NetworkInterface();
                }
                return (NetworkInterface)Access.Item;
            }
        }

        public ProtocolType ProtocolType { set { Access.ProtocolType = value; } }

        /// <summary>
        /// Only false has an effect; setting true leaves the tree unchanged.
        /// </summary>
        public bool ProtocolTypeSupported { set { if (!value) { _eventSubscriptionObj.Item = null; } } }

        public string ClientPort { set { Network.ClientPort = value; } }

        public string ClientRelativeUrl { set { Network.ClientRelativeURL = value; } }

        /// <summary>
        /// Hostname and IpAddress share Network.Item, and ItemElementName decides which element
        /// name is written, so the later of the two setters wins.
        /// </summary>
        public string Hostname { set { Network.ItemElementName = ItemChoiceType28.Hostname; Network.Item = value; } }

        public string IpAddress { set { Network.ItemElementName = ItemChoiceType28.IPAddress; Network.Item = value; } }

        public string UsbInterface { set { Access.Item = value; } }

        public string RetryDuration { set { _eventSubscriptionObj.RetryDurationInSeconds = value; } }

        public bool PersistSubscription
        {
            set
            {
                _eventSubscriptionObj.PersistSubscription = value;
                // Setting the Specified flag makes XmlSerializer write PersistSubscription even
                // when its value is false.
                _eventSubscriptionObj.PersistSubscriptionSpecified = true;
            }
        }

        public Category[] Events { set { _eventSubscriptionObj.Event = value; } }

        public UnqualifiedCategory[] UnqualifiedEvents { set { _eventSubscriptionObj.UnqualifiedEvent = value; } }
    }
}
