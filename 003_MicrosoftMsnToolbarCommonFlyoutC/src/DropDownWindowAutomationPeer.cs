namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;  

    /// <summary>
    /// Implements the peer class for the DropDownWindow class.
    /// </summary>
    public class DropDownWindowAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of DropDownWindowAutomationPeer class.
        /// </summary>
        /// <param name="owner">The DropDownWindow object to be represented by this peer.</param>
        internal DropDownWindowAutomationPeer(DropDownWindow owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Gets the class name for this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetClassNameCore()
        {
            // This is the fixed class name reported to UI Automation clients. Clients that find
            // the control by this name depend on this exact string.
            return "DropDownWindow";
        }
    }
}
