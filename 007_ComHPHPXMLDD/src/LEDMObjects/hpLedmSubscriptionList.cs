/*
 * Reads a device's list of event subscriptions from tree bytes, after the discovery tree confirms
 * the tree exists and a supported version is chosen. The model is read-only: the getters forward
 * to SubscriptionListHelper1, and ExtractXmlData refuses to serialize.
 */
#region Using Directives
using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
#endregion

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Encapsulates discovery logic and sets and gets on the SubscriptionList.
    /// </summary>
    public class hpLedmSubscriptionList: LowEndDataModel
    {
        #region Version Constants
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(SubscriptionList) };
        #endregion

        #region Helpers
        private SubscriptionListHelper1 _subscriptionListObj;
        #endregion

        #region Constructor
        public hpLedmSubscriptionList()
            : base()
        {
            // Starts as supported; only the tree-bytes constructor clears this, when the discovery
            // tree lacks the tree.
            Supported = true;  //by default assume it is supported
            RegisterVersions = new string[] { V1 };
        }

        public hpLedmSubscriptionList(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                // Returns with the helper still null, so the getters below must not be called
                // while Supported is false.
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
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _subscriptionListObj = new SubscriptionListHelper1((SubscriptionList)base.XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of SubscriptionList tree not supported");
                }
            }
        }
        #endregion

        #region Overrides
        public override string ExtractXmlData()
        {
            // Always throws, whatever the tree holds, so this model cannot be serialized through
            // this method.
            throw new Exception("set operation not supported with SubscriptionList");
        }
        #endregion

        #region Getters
        public Com.HP.HPXML.DD.LEDMObjects.Eventing.EventSubscription[] SubscriptionList
        {
            get
            {
                // Returns the tree's own Subscription array, not a copy.
                return this._subscriptionListObj.SubscriptionList.Subscription;
            }
        }


        /// <summary>
        /// The lookup rule, including what a missing ID gives, belongs to
        /// SubscriptionListHelper1.GetSubscription.
        /// </summary>
        public SubscriptionDetails GetSubscription(string subscriptionID)
        {
            return this._subscriptionListObj.GetSubscription(subscriptionID);
        }
        #endregion

    }
}
