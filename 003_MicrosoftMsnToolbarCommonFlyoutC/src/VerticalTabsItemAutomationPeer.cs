namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the Vertical Tabs Item Automation class.
    /// </summary>
    public class VerticalTabsItemAutomationPeer : ListBoxItemWrapperAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTabsItemAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Indicating the vertical tab item to be attached.
        /// </param>
        internal VerticalTabsItemAutomationPeer(VerticalTabsItem owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // Only the class name is replaced. Everything else comes from
            // ListBoxItemWrapperAutomationPeer.
            return "VerticalTabsItem";
        }
    }
}
