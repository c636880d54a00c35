namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;    

    /// <summary>
    /// Implements the peer class for the Header class.
    /// </summary>
    public class HeaderAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of HeaderAutomationPeer class.
        /// </summary>
        /// <param name="owner">The Header object to be represented by this peer.</param>
        internal HeaderAutomationPeer(Header owner) : 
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
            return "Header";
        }

        /// <summary>
        /// Gets the automation id for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetAutomationIdCore()
        {
            // The id differs from the class name, and every Header reports it. Clients that locate
            // the header by id depend on this exact string.
            return "Flyout-Header";
        }
    }
}
