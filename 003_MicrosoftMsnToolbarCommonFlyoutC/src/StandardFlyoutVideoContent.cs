namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Stndard Flyout Video content
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class StandardFlyoutVideoContent : UserControl, IMouseWheelHandler, IDisposable
    {
        /// <summary>
        /// Mouse over Flyout video content.
        /// </summary>
        private bool mouseOver;

        /// <summary>
        /// index of the current video item.
        /// </summary>
        private int index;

        /// <summary>
        /// Current video item.
        /// </summary>
        private StandardFlyoutVideoItem currentItem;

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutVideoContent class.
        /// </summary>
        public StandardFlyoutVideoContent()
        {
            this.InitializeComponent();
            // Arrow keys are handled on the item panel, so they act only while focus is inside the
            // strip.
            this.videoItems.KeyDown += new KeyEventHandler(this.VideoItems_KeyDown);
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        public int Count
        {
            get
            {
                return this.videoItems.Children.Count;
            }
        }

        /// <summary>
        /// Gets the item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The video item at the index specified.</returns>
        public StandardFlyoutVideoItem this[int index]
        {
            get
            {
                return this.videoItems.Children[index] as StandardFlyoutVideoItem;
            }
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void AddItem(StandardFlyoutVideoItem item)
        {
            // Only one item is a tab stop at a time. The first item added starts as the current
            // one, and the arrow keys move the tab stop along. This way Tab enters the strip once
            // instead of stopping at every item.
            if (this.videoItems.Children.Count == 0)
            {
                this.currentItem = item;
                item.titleButton.IsTabStop = true;
            }
            else
            {
                item.titleButton.IsTabStop = false;
            }

            this.videoItems.Children.Add(item);
        }

        /// <summary>
        /// Disposing the current item.
        /// </summary>
        public void Dispose()
        {
            // Children that do not implement IDisposable are skipped.
            foreach (UserControl control in this.videoItems.Children)
            {
                IDisposable frame = control as IDisposable;
                if (frame != null)
                {
                    frame.Dispose();
                }
            }
        }

        /// <summary>
        /// Handle the  mouse wheel event.
        /// </summary>
        /// <param name="delta">The delta.</param>
        public void HandleMouseWheelEvent(double delta)
        {
            // The wheel moves the strip only while the pointer is over it and the content is wider
            // than the viewport. Delta is added to the offset as given.
            if (this.mouseOver && this.videoItemsScrollViewer.ScrollableWidth > 0)
            {
                double offset = this.videoItemsScrollViewer.HorizontalOffset + delta;
                this.videoItemsScrollViewer.ScrollToHorizontalOffset(offset);
            }
        }

        /// <summary>
        /// VideoContentMouseEnter event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void VideoContentMouseEnter(object sender, MouseEventArgs e)
        {
            this.mouseOver = true;
        }

        /// <summary>
        /// VideoContentMouseLeave event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void VideoContentMouseLeave(object sender, MouseEventArgs e)
        {
            this.mouseOver = false;
        }

        /// <summary>
        /// Hanlde the key down event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The key event args.</param>
        private void VideoItems_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    {
                        // At the first item the index stays the same, but the scroll check still
                        // runs.
                        if (this.index > 0)
                        {
                            this.currentItem.titleButton.IsTabStop = false;
                            this.currentItem = this.videoItems.Children[--this.index] as StandardFlyoutVideoItem;
                            this.currentItem.titleButton.IsTabStop = true;
                            this.currentItem.Focus();
                        }

                        this.ScrollToCurrentIndex();
                        break;
                    }

                case Key.Right:
                    {
                        // At the last item the index stays the same. Count must exceed index + 1
                        // for a move.
                        if (this.videoItems.Children.Count > this.index + 1)
                        {
                            this.currentItem.titleButton.IsTabStop = false;
                            this.currentItem = this.videoItems.Children[++this.index] as StandardFlyoutVideoItem;
                            this.currentItem.titleButton.IsTabStop = true;
                            this.currentItem.Focus();
                        }

                        this.ScrollToCurrentIndex();
                        break;
                    }
            }
        }

        /// <summary>
        /// Scrolls to the current index element.
        /// </summary>
        private void ScrollToCurrentIndex()
        {
            // The current item's left edge is the sum of the widths of the items before it. With
            // items 120 wide and index 3, it is 360.
            double offset = 0;
            for (int i = 0; i < this.index; i++)
            {
                StandardFlyoutVideoItem item = this.videoItems.Children[i] as StandardFlyoutVideoItem;
                offset += item.ActualWidth;
            }

            // If the item starts left of the viewport, scroll so its left edge is at the left.
            // BeginInvoke defers the scroll until the key event has finished.
            if (offset < this.videoItemsScrollViewer.HorizontalOffset)
            {
                this.videoItemsScrollViewer.Dispatcher.BeginInvoke(new Action<double>(this.videoItemsScrollViewer.ScrollToHorizontalOffset), offset);
                return;
            }

            // If the item ends right of the viewport, scroll so its right edge meets the right
            // side. With the viewport at 0 and 300 wide, index 3 ends at 480, so the offset
            // becomes 360 - 300 + 120 = 180.
            if (offset + this.currentItem.ActualWidth > this.videoItemsScrollViewer.HorizontalOffset + this.videoItemsScrollViewer.ActualWidth)
            {
                offset = offset - this.videoItemsScrollViewer.ActualWidth + this.currentItem.ActualWidth;
                this.videoItemsScrollViewer.Dispatcher.BeginInvoke(new Action<double>(this.videoItemsScrollViewer.ScrollToHorizontalOffset), offset);
                return;
            }
        }
    }
}
