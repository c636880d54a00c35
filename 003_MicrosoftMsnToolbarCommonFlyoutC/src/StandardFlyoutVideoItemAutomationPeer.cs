namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the Standard Flyout Video Item Automation class.
    /// </summary>
    public class StandardFlyoutVideoItemAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// The instance of video item class in use.
        /// </summary>
        private StandardFlyoutVideoItem peerOwnerVideoItem;

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutVideoItemAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Indicating the standard flyout video item to be attached.
        /// </param>
        internal StandardFlyoutVideoItemAutomationPeer(StandardFlyoutVideoItem owner)
            : base(owner)
        {
            this.peerOwnerVideoItem = owner;
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported to screen readers, even for subclasses.
            return "StandardFlyoutVideoItem";
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <returns>Control name.</returns>
        protected override string GetNameCore()
        {
            // The video title becomes the spoken name, so with no title set the name is empty.
            // Unlike the photo item, no automation id is overridden here.
            return this.peerOwnerVideoItem.Title;
        }
    }
}
