/*
 * Gives read-only access to an EventSubscription, mirroring EventSubscribeHelper1. The `as` casts
 * make a missing node, or one of another type, read as null instead of throwing.
 */
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads an event subscription tree: the client's address (network or USB) and the retry
    /// duration. A part the subscription does not hold reads as null.
    /// </summary>
    public class EventSubscriptionHelper1 : LedmHelper
    {
        private EventSubscription _eventSubscriptionObj;

        public EventSubscriptionHelper1(EventSubscription eventSubscriptionObj)
        {
            _eventSubscriptionObj = eventSubscriptionObj;
        }

        private ClientAccessData Access { get { return _eventSubscriptionObj.Item as ClientAccessData; } }

        private NetworkInterface Network { get { return Access == null ? null : Access.Item as NetworkInterface; } }

        /// <summary>
        /// Unlike the other getters, this dereferences Access directly and throws
        /// NullReferenceException when no ClientAccessData is present. Check ProtocolTypeSupported
        /// first.
        /// </summary>
        public ProtocolType ProtocolType { get { return Access.ProtocolType; } }

        public bool ProtocolTypeSupported { get { return Access != null; } }

        public string ClientPort { get { return Network == null ? null : Network.ClientPort; } }

        public string ClientRelativeUrl { get { return Network == null ? null : Network.ClientRelativeURL; } }

        public string Hostname
        {
            // Item is returned only when ItemElementName marks it as a host name. An address set
            // through IpAddress makes this getter return null.
            get { return Network != null && Network.ItemElementName == ItemChoiceType28.Hostname ? Network.Item : null; }
        }

        public string IpAddress
        {
            get { return Network != null && Network.ItemElementName == ItemChoiceType28.IPAddress ? Network.Item : null; }
        }

        /// <summary>
        /// Returns null when Access.Item holds a NetworkInterface rather than a USB string.
        /// </summary>
        public string UsbInterface { get { return Access == null ? null : Access.Item as string; } }

        public string RetryDuration { get { return _eventSubscriptionObj.RetryDurationInSeconds; } }
    }
}
