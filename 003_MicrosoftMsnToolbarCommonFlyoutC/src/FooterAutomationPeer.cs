namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;   

    /// <summary>
    /// Implements the peer class for the Footer class.
    /// </summary>
    public class FooterAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the Footer class.
        /// </summary>
        /// <param name="owner">The Footer object to be represented by this peer.</param>
        internal FooterAutomationPeer(Footer owner)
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
            return "Footer";
        }

        /// <summary>
        /// Gets the automation id for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetAutomationIdCore()
        {
            // The id differs from the class name, and every Footer reports it. Clients that locate
            // the footer by id depend on this exact string.
            return "Flyout-Footer";
        }
    }
}
