namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;   

    /// <summary>
    /// Implements the peer class for the SmallVerticalTabFlyout class.
    /// </summary>
    public class SmallVerticalTabFlyoutAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of SmallVerticalTabFlyoutAutomationPeer class.
        /// </summary>
        /// <param name="owner">The SmallVerticalTabFlyout object to be represented by this peer.</param>
        internal SmallVerticalTabFlyoutAutomationPeer(SmallVerticalTabFlyout owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetClassNameCore()
        {
            // This is the class name reported to UI Automation clients.
            return "SmallVerticalTabFlyout";
        }
    }
}
