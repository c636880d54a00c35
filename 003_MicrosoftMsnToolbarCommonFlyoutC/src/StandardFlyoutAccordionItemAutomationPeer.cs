/*
 * Gives UI Automation a view of an accordion item as a keyboard-focusable list item whose name and
 * help text both come from the owner's Title. Off-screen status is judged by comparing the item's
 * bounding rectangle with that of a parent scroll-viewer peer.
 */
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Automation.Peers;

    internal class StandardFlyoutAccordionItemAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Kept so that name and help text read the owner's current Title on each query.
        /// </summary>
        private StandardFlyoutAccordionItem peerOwnerAccItem;

        public StandardFlyoutAccordionItemAutomationPeer(StandardFlyoutAccordionItem owner) :
            base(owner)
        {
            this.peerOwnerAccItem = owner;
        }

        protected override string GetClassNameCore()
        {
            return "StandardFlyoutAccordionItem";
        }

        protected override string GetNameCore()
        {
            return this.peerOwnerAccItem.Title;
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.ListItem;
        }

        protected override bool IsKeyboardFocusableCore()
        {
            return true;
        }

        protected override string GetHelpTextCore()
        {
            return this.peerOwnerAccItem.Title;
        }

        protected override bool IsOffscreenCore()
        {
            bool isOffScreen = false;

            Rect rect = this.GetBoundingRectangle();
            ScrollViewerAutomationPeer parentOwner = this.GetParent() as ScrollViewerAutomationPeer;

            if (parentOwner != null)
            {
                Rect parentRect = parentOwner.GetBoundingRectangle();
                // True when the item lies entirely inside the parent, edges included. For example,
                // a parent spanning Top 0 to Bottom 200 and an item spanning 180 to 220 gives
                // false.
                isOffScreen = (parentRect.Left <= rect.Left &&
                                parentRect.Right >= rect.Right &&
                                parentRect.Top <= rect.Top &&
                                parentRect.Bottom >= rect.Bottom);
            }

            // The containment result is inverted, so a fully contained item reports false.
            return !isOffScreen;
        }
    }
}
