/*
 * Wraps an event-subscription document so callers can fill in its fields and serialize it. It can
 * be built in three ways: from tree bytes checked against the discovery tree and a chosen version,
 * as a new default EventSubscription, or from an XML string. Each successful path ends by wrapping
 * the resulting tree in an EventSubscribeHelper1, which receives everything the write-only
 * properties set. ExtractXmlData then serializes the same tree object that those setters changed.
 */
#region Using Directives
using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using System.Text;
#endregion

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Encapsulates discovery logic and sets and gets on the EventSubscribe.
    /// </summary>
    public class hpLedmEventSubscribe : LowEndDataModel
    {
        #region Version Constants
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(EventSubscription) };
        #endregion

        #region Helpers
        private EventSubscribeHelper1 _eventSubscriptionObj;
        #endregion

        #region Constructor
        public hpLedmEventSubscribe()
            : base()
        {
            // Registers the single V1 namespace as this model's known version.
            RegisterVersions = new string[] { V1 };
        }

        public hpLedmEventSubscribe(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // The checks run in this order, so a device without the tree is marked unsupported
            // even when treeData is null, and in that case no helper is created.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false; //if the tree is not supported just leave 
            }
            else if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            else
            {
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    // Only LEDMVersion.V1 creates the helper, and the setters below dereference
                    // it, so they require this branch or one of the other constructors to have
                    // run.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)base.XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of EventSubscription tree not supported");
                }
            }
        }

        public hpLedmEventSubscribe(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // discoveryTree is not consulted; the tree starts as a fresh default
            // EventSubscription, ready to be filled in by the setters.
            base.XmlTreeObject = Activator.CreateInstance(typeof(EventSubscription));
            _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)base.XmlTreeObject);
        }

        public hpLedmEventSubscribe(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }
            else
            {
                // The string is encoded as UTF-8 and parsed directly as an EventSubscription, with
                // no discovery or version check.
                byte[] BodyBytes = Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(BodyBytes, typeof(EventSubscription));
                _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)base.XmlTreeObject);
            }
        }
        #endregion

        #region Overrides
        public override string ExtractXmlData()
        {
            string Value;
            Value = base.SerializeObjectIntoXml();
            return Value;
        }
        #endregion

        #region Setters
        /// <summary>
        /// Write-only: each setter forwards straight to the helper, which changes the tree that
        /// ExtractXmlData serializes.
        /// </summary>
        public ProtocolType ProtocolType
        {
            set { _eventSubscriptionObj.ProtocolType = value; }
        }

        public bool ProtocolTypeSupported
        {
            set { _eventSubscriptionObj.ProtocolTypeSupported = value; }
        }

        public string ClientPort
        {
            set { _eventSubscriptionObj.ClientPort = value; }
        }

        public string ClientRelativeUrl
        {
            set { _eventSubscriptionObj.ClientRelativeUrl = value; }
        }

        public string Hostname
        {
            set { _eventSubscriptionObj.Hostname = value; }
        }

        public string IpAddress
        {
            set { _eventSubscriptionObj.IpAddress = value; }
        }

        public string UsbInterface
        {
            set { _eventSubscriptionObj.UsbInterface = value; }
        }

        public string RetryDuration
        {
            set { _eventSubscriptionObj.RetryDuration = value; }
        }

        public bool PersistSubscription
        {
            set { _eventSubscriptionObj.PersistSubscription = value; }
        }

        public Category[] Events
        {
            set { _eventSubscriptionObj.Events = value; }
        }

        public UnqualifiedCategory[] UnqualifiedEvents
        {
            set { _eventSubscriptionObj.UnqualifiedEvents = value; }
        }
        #endregion

    }
}
