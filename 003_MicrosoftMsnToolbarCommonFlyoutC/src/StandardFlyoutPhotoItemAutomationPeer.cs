namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the Standard Flyout Photo Item Automation class.
    /// </summary>
    public class StandardFlyoutPhotoItemAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// The instance of flyout photo item class in use.
        /// </summary>
        private StandardFlyoutPhotoItem peerOwnerPhotoItem;

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutPhotoItemAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// The standard flyout photo item.
        /// </param>
        internal StandardFlyoutPhotoItemAutomationPeer(StandardFlyoutPhotoItem owner)
            : base(owner)
        {
            this.peerOwnerPhotoItem = owner;
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <returns>Class name.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported to screen readers, even for subclasses.
            return "StandardFlyoutPhotoItem";
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <returns>Control name.</returns>
        protected override string GetNameCore()
        {
            // The collection title becomes the spoken name, so an item with an empty title has an
            // empty name.
            return this.peerOwnerPhotoItem.Title;
        }

        /// <summary>
        /// Gets the automation id.
        /// </summary>
        /// <returns>Automation id.</returns>
        protected override string GetAutomationIdCore()
        {
            // Every photo item shares this one automation id, so automation clients cannot tell
            // items apart by id alone.
            return "Flyout-PhotoItem";
        }
    }
}
