/*
 * Wraps a deserialized eventing SubscriptionList so that one subscription can be found by its ID
 * and flattened into a SubscriptionDetails. SubscriptionDetails reads the subscription's client
 * access data once, in its constructor, and exposes the result through read-only properties; which
 * of them are filled depends on the protocol and the address kind.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;


namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class SubscriptionListHelper1 : LedmHelper
    {
        Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList _subscriptionListObj;

        public SubscriptionListHelper1(Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList subscriptionListObj)
        {
            _subscriptionListObj = subscriptionListObj;
        }


        public Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList SubscriptionList
        {
            get
            {
                return _subscriptionListObj;
            }
        }


        /// <summary>
        /// Linear scan that compares each SubscriptionId with subscriptionID through Equals. The
        /// first match is wrapped in a new SubscriptionDetails, and no match throws
        /// NotSupportedException rather than returning null.
        /// </summary>
        public SubscriptionDetails GetSubscription(string subscriptionID)
        {
            foreach (EventSubscription subscription in _subscriptionListObj.Subscription)
            {
                if (subscription.SubscriptionId.Equals(subscriptionID))
                {
                    return new SubscriptionDetails(subscription);
                }
            }

            throw new NotSupportedException("subscriptionID is not a valid subscription");
        }
        
    }

    public class SubscriptionDetails
    {
        public SubscriptionDetails(EventSubscription subscription)
        {
            // subscription.Item is cast to ClientAccessData, and its Item to string or
            // NetworkInterface, so an Item of any other type throws InvalidCastException here.
            ClientAccessData clientAccess = (ClientAccessData)subscription.Item;

            // USB raw subscriptions keep only the interface string and the protocol; URL, port, IP
            // address, hostname and retry duration stay null.
            if (clientAccess.ProtocolType == ProtocolType.USBRaw)
            {
                _usbInterface = (string)clientAccess.Item;
            }
            else
            {
                NetworkInterface networkInterface = (NetworkInterface)clientAccess.Item;

                // The choice element decides the address kind: exactly one of IP address or
                // hostname is set from networkInterface.Item, and the other stays null.
                if (networkInterface.ItemElementName == ItemChoiceType28.IPAddress)
                {
                    _ipAddress = networkInterface.Item;
                }
                else
                {
                    _hostname = networkInterface.Item;
                }

                _url = networkInterface.ClientRelativeURL;
                _port = networkInterface.ClientPort;
                _retryDuration = subscription.RetryDurationInSeconds;
            }

            _protocol = clientAccess.ProtocolType;

        }

        public string CallbackUrl
        {
            get
            {
                return _url;
            }
        }

        public string CallbackIpAddress
        {
            get
            {
                return _ipAddress;
            }
        }

        public string CallbackHostname
        {
            get
            {
                return _hostname;
            }
        }

        public string CallbackPort
        {
            get
            {
                return _port;
            }
        }

        public string UsbInterface
        {
            get
            {
                return _usbInterface;
            }
        }

        public string RetryDuration
        {
            get
            {
                return _retryDuration;
            }
        }

        public ProtocolType ProtocolType
        {
            get
            {
                return _protocol;
            }
        }




        /// <summary>
        /// Fields the constructor does not reach for the given protocol keep their default of null.
        /// </summary>
        private string _ipAddress;
        private string _port;
        private string _url;
        private string _usbInterface;
        private string _hostname;
        private string _retryDuration;
        private ProtocolType _protocol;

    }
}
