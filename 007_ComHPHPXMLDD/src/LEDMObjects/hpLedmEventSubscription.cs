/*
 * Wraps a device's event subscription tree and exposes it as read-only properties. The byte
 * constructor first checks the discovery tree. It then picks the schema version, has the base
 * class deserialize the XML, and hands the result to a version-specific helper. Every property
 * reads through that helper. ExtractXmlData serializes whatever tree object the base class holds.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Event subscription details.
    /// For more information, see Data Model A.1 - Event Subscription 2007/09/16
    /// </summary>
    public class hpLedmEventSubscription : LowEndDataModel
    {
        #region Declarations
        /// <summary>
        /// Namespace of the only registered version; it is listed in RegisterVersions and also
        /// passed directly to DetermineBestTreeVersion.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        
        private static readonly Type[] SupportedTreeTypes =
            { typeof(EventSubscription) };

        /// <summary>
        /// Assigned only on the V1 path of the byte constructor. After the early unsupported return
        /// it is still null, and every property below dereferences it.
        /// </summary>
        private EventSubscriptionHelper1 _eventSubscriptionObj;
        #endregion

        #region Constructor

        public hpLedmEventSubscription() 
        {
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Parse the specified tree bytes into the helper object.
        /// </summary>
        /// <param name="treeData">a nonempty array of bytes to be parsed</param>
        /// <param name="discoveryTree">An object that represents LEDM Discovery</param>
        public hpLedmEventSubscription(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Presence is tested against hpLedmSubscriptionList, not this type. When that tree is
            // absent, the object is flagged unsupported and returns before treeData is checked, so
            // a null treeData is accepted only in that case.
            if (!discoveryTree.DoesTreeExist(typeof(hpLedmSubscriptionList)))
            {
                Supported = false;
                return;
            }
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            // This overload takes the single namespace and tree type rather than the discovery
            // tree, and fills TreeTypeVersion for the test below.
            this.DetermineBestTreeVersion(V1, typeof(EventSubscription));

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                // Only V1 creates the helper; any other version value leaves the helper unset.
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V1:
                        _eventSubscriptionObj = new EventSubscriptionHelper1((EventSubscription)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when no version could be chosen, so construction fails instead of
                // returning an object with no tree.
                throw new NotSupportedException("version of EventSubscription tree not supported");
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Serializes the base-class tree object directly; the helper is not asked to prepare
        /// anything first.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        public ProtocolType ProtocolType
        {
            get
            {
                return _eventSubscriptionObj.ProtocolType;
            }
        }

        public bool ProtocolTypeSupported
        {
            get
            {
                return _eventSubscriptionObj.ProtocolTypeSupported;
            }
        }

        public string ClientPort
        {
            get
            {
                return _eventSubscriptionObj.ClientPort;
            }
        }

        public string ClientRelativeUrl
        {
            get
            {
                return _eventSubscriptionObj.ClientRelativeUrl;
            }
        }

        public string Hostname
        {
            get
            {
                return _eventSubscriptionObj.Hostname;
            }
        }

        public string IpAddress
        {
            get
            {
                return _eventSubscriptionObj.IpAddress;
            }
        }

        public string UsbInterface
        {
            get
            {
                return _eventSubscriptionObj.UsbInterface;
            }
        }

        public string RetryDuration
        {
            get
            {
                return _eventSubscriptionObj.RetryDuration;
            }
        }
        #endregion
    }

}
