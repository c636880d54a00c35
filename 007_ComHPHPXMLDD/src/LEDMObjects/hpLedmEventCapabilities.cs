using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class containing functions pertaining to the EventCapabilities tree
    /// </summary>
    public class hpLedmEventCapabilities : LowEndDataModel
    {
        #region constructors

        /// <summary>
        /// The only schema version registered for this tree, so the switch below has a single case.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(EventCapabilities) };
        /// <summary>
        /// Stays null when the device lacks the tree, so every getter below would throw in that
        /// case.
        /// </summary>
        private EventCapabilitiesHelper1 _eventCapObj;

        /// <summary>
        /// Constructor for the EventCapabilities class
        /// </summary>
        public hpLedmEventCapabilities()
        {
            Supported = true;
            RegisterVersions = new[] { V1 };
        }

        /// <summary>
        /// Second constructor for the EventCapabilities class
        /// </summary>
        /// <param name="treeData">
        /// Tree Data read back from a get operation
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmEventCapabilities(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // A missing tree returns early with Supported false and no helper built.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Checked only after the device is known to have the tree, so an unsupported device
            // may pass null.
            if (null == treeData)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // Sets TreeTypeVersion from the registered versions the device offers; null means no
            // match.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _eventCapObj = new EventCapabilitiesHelper1((EventCapabilities)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of EventCapabilities tree not supported");
            }
        }

        #endregion constructors

        #region doc:get and set

        /// <summary>
        /// Returns that the data that may be sent to save operations built
        /// from the data in this helper instance.
        /// </summary>
        public override string ExtractXmlData()
        {
            // Capabilities are read-only; callers must not try to save this tree.
            throw new System.NotSupportedException("This method is not supported for EventCapabilities");
        }

        /// <summary>
        /// The Category supported
        /// </summary>
        public Category[] SupportedEventList
        {
            get { return _eventCapObj.SupportedEventList; }
        }
        /// <summary>
        /// The unqualifiedCategory supported.
        /// </summary>
        public UnqualifiedCategory[] SupportedUnqualifiedEventList
        {
            get { return _eventCapObj.SupportedUnqualifiedEventList; }
        }
        /// <summary>
        /// The DeliveryOption Supported.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.Eventing.DeliveryOption[] DeliveryOptionList
        {
            get { return _eventCapObj.DeliveryOptionList; }
        }
        /// <summary>
        /// Max RetryDuration Value.
        /// </summary>
        public int MaxRetryDuration
        {
            get { return _eventCapObj.MaxRetryDuration; }
        }
        /// <summary>
        /// Max Persistent Subscriptions Value.
        /// </summary>
        public int MaxPersistentSubscriptions
        {
            get { return _eventCapObj.MaxPersistentSubscriptions; }
        }
        /// <summary>
        /// Max ClientURL Size String.
        /// </summary>
        public int ClientURLMaxSize
        {
            get { return _eventCapObj.ClientURLMaxSize; }
        }
        /// <summary>
        /// Checks whether the EventSubscribeList is Supporetd.
        /// </summary>
        public bool IsEventSubscribeListSupported
        {
            get { return _eventCapObj.IsEventSubscribeListSupported; }
        }
        #endregion doc:get and set
    }
}
