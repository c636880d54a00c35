namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Vertical tabs that contains VerticalTabs items.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class VerticalTabs : UserControl, IMouseWheelHandler
    {
        /// <summary>
        /// Tabs scrollviewer.
        /// </summary>
        private System.Windows.Controls.ScrollViewer tabsScrollViewer;

        /// <summary>
        /// Mouse over.
        /// </summary>
        private bool mouseOver;

        /// <summary>
        /// Initializes a new instance of the VerticalTabs class.
        /// </summary>
        public VerticalTabs()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the vertical tabs list box.
        /// </summary>
        public ListBox VerticalTabsListBox
        {
            get
            {
                return this.verticalTabsListBox;
            }
        }

        /// <summary>
        /// Gets the scroll viewer containing tab items.
        /// </summary>
        private ScrollViewer ListItemsScrollViewer
        {
            get
            {
                // The scroll viewer lives in the list box template, so it can only be found after
                // the template is applied. Until then this returns null and callers must check for
                // it. Once found, it is cached.
                if (this.tabsScrollViewer == null && VisualTreeHelper.GetChildrenCount(this.verticalTabsListBox) > 0)
                {
                    // Only the first visual child is examined, and only if it is a Grid.
                    Grid listGrid = VisualTreeHelper.GetChild(this.verticalTabsListBox, 0) as Grid;

                    if (listGrid != null)
                    {
                        int childrenCount = VisualTreeHelper.GetChildrenCount(listGrid);
                        // The search stops at the first direct child of the grid that is a
                        // ScrollViewer. Deeper descendants are not searched.
                        for (int i = 0; i < childrenCount && this.tabsScrollViewer == null; i++)
                        {
                            this.tabsScrollViewer = VisualTreeHelper.GetChild(listGrid, i) as ScrollViewer;
                        }
                    }
                }

                return this.tabsScrollViewer;
            }
        }

        /// <summary>
        /// Handle mouse wheel event.
        /// </summary>
        /// <param name="delta">The delta.</param>
        public void HandleMouseWheelEvent(double delta)
        {
            // The wheel scrolls the tabs only while the pointer is over them and there is content
            // to scroll. Delta is added to the offset as given.
            if (this.mouseOver)
            {
                ScrollViewer view = this.ListItemsScrollViewer;
                if (view != null && view.ScrollableHeight > 0)
                {
                    double offset = view.VerticalOffset + delta;
                    view.ScrollToVerticalOffset(offset);
                }
            }
        }

        /// <summary>
        /// Scrolls the vertical scrollbar to top.
        /// </summary>
        public void ResetVerticalScrollBar()
        {
            ScrollViewer view = this.ListItemsScrollViewer;
            // There is nothing to reset when the list fits or the viewer is not yet available.
            if (view != null && view.ScrollableHeight > 0)
            {
                view.ScrollToVerticalOffset(0);
            }
        }

        /// <summary>
        /// Creates automation peer for this element.
        /// </summary>
        /// <returns>The UI element automation peer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new VerticalTabsAutomationPeer(this);
        }

        /// <summary>
        /// VerticalTabsMouseEnter event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The Mouse event args.</param>
        private void VerticalTabsMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.mouseOver = true;
        }

        /// <summary>
        /// VerticalTabsMouseLeave event
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The Mouse event args.</param>
        private void VerticalTabsMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.mouseOver = false;
        }
    }
}
