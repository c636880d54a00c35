namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Automation Peer class used for WindowContentWrapper control.  
    /// </summary>
    public class WindowContentWrapperAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the WindowContentWrapperAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Indicating the window content wrapper to be attached.
        /// </param>
        internal WindowContentWrapperAutomationPeer(WindowContentWrapper owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported to screen readers; the name and automation id fall
            // back to the base peer.
            return "WindowContentWrapper";
        }
    }
}
