namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Automation Peer class used for WindowExpansion control.  
    /// </summary>
    public class WindowExpansionAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the WindowExpansionAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Indicating the window expansion to be attached.
        /// </param>
        internal WindowExpansionAutomationPeer(WindowExpansion owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported for the WindowExpansion control.
            return "WindowExpansion";
        }

        /// <summary>
        /// Gets the automation id.
        /// </summary>
        /// <returns>Automation id.</returns>
        protected override string GetAutomationIdCore()
        {
            // Every WindowExpansion shares this automation id, so automation clients find it by
            // this fixed string.
            return "ExpandableWindow-WindowExpansion";
        }
    }
}
