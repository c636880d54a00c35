namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;     

    /// <summary>
    /// Implements the peer class for the ExpandableWindow class.
    /// </summary>
    public class ExpandableWindowAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of ExpandableWindowAutomationPeer class.
        /// </summary>
        /// <param name="owner">The ExpandableWindow object to be represented by this peer.</param>
        internal ExpandableWindowAutomationPeer(ExpandableWindow owner):
            base(owner)
        {
        }

        /// <summary>
        /// Gets the class name for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetClassNameCore()
        {
            // This is the class name reported to UI Automation clients.
            return "ExpandableWindow";
        }

        /// <summary>
        /// Gets the automation id for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetAutomationIdCore()
        {
            // Every instance reports this same id. When several exist, an automation client must
            // tell them apart by other properties.
            return "ExpandableWindow";
        }
    }
}
