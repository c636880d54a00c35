namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the Vertical Tabs Automation class.
    /// </summary>
    public class VerticalTabsAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTabsAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Indicating the vertical tab to be attached.
        /// </param>
        internal VerticalTabsAutomationPeer(VerticalTabs owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported to screen readers; the name and automation id come
            // from the base peer.
            return "VerticalTabs";
        }
    }
}
