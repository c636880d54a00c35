#pragma warning disable 1591
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// This class implements a control that will display content in an accordion bar
    /// </summary>
    [CLSCompliant(false)]
    public partial class StandardFlyoutAccordionContent : UserControl, IMouseWheelHandler, IDisposable
    {
        #region Data Members

        /// <summary>
        /// Set only by the Grid MouseEnter and MouseLeave handlers. Wheel input is ignored while
        /// the pointer is outside this control.
        /// </summary>
        private bool mouseOver = false;
        /// <summary>
        /// Position in accordionItems of currentItem. The Up and Down keys change both together, so
        /// they must always refer to the same child.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// This is the one item whose titleButton is a tab stop, so Tab enters the list on this
        /// item. It stays null until the first AddItem.
        /// </summary>
        private StandardFlyoutAccordionItem currentItem = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutAccordionContent class
        /// </summary>
        public StandardFlyoutAccordionContent()
        {
            this.InitializeComponent();

            this.accordionItems.KeyDown += new KeyEventHandler(this.AccordionItems_KeyDown);
        }

        #endregion

        #region XAML controls

        /// <summary>
        /// Gets the number of accordion items held in this element
        /// </summary>
        public int Count
        {
            get
            {
                return this.accordionItems.Children.Count;
            }
        }

        /// <summary>
        /// Gets an AccordionItem based on its index
        /// </summary>
        /// <param name="index">The index to search</param>
        /// <returns>The AccordionItem or null if the requested index is not found</returns>
        public StandardFlyoutAccordionItem this[int index]
        {
            get
            {
                // The "as" cast gives null when the child at this position is not a
                // StandardFlyoutAccordionItem.
                return this.accordionItems.Children[index] as StandardFlyoutAccordionItem;
            }
        }

        #endregion

        /// <summary>
        /// This method adds an item to the accordion collection
        /// </summary>
        /// <param name="item">The StandardFlyoutAccordionItem to add</param>
        public void AddItem(StandardFlyoutAccordionItem item)
        {
            // Only the first item added becomes a tab stop and the current item. Every later item
            // is kept out of the tab order and is reached with the arrow keys.
            if (this.accordionItems.Children.Count == 0)
            {
                this.currentItem = item;
                item.titleButton.IsTabStop = true;
            }
            else
            {
                item.titleButton.IsTabStop = false;
            }

            this.accordionItems.Children.Add(item);
        }

        /// <summary>
        /// This method dispose the class
        /// </summary>
        public void Dispose()
        {
            // Each child is cast to UserControl. Only children that also implement IDisposable are
            // disposed.
            foreach (UserControl uiElement in this.accordionItems.Children)
            {
                IDisposable uiCtrl = uiElement as IDisposable;
                if (uiCtrl != null)
                {
                    uiCtrl.Dispose();
                }
            }
        }

        /// <summary>
        /// This method handles the mouse wheel event of the control
        /// </summary>
        /// <param name="delta">The delta</param>
        public void HandleMouseWheelEvent(double delta)
        {
            // The wheel is ignored unless the pointer is over the control and the content is
            // taller than the viewport (ScrollableHeight > 0). The delta is added to the current
            // offset unchanged.
            if (this.mouseOver && this.accordianItemsScrollViewer.ScrollableHeight > 0)
            {
                // We can scroll vertically
                double dest = this.accordianItemsScrollViewer.VerticalOffset + delta;
                this.accordianItemsScrollViewer.ScrollToVerticalOffset(dest);
            }
        }

        /// <summary>
        /// MouseEnter handler
        /// </summary>
        /// <param name="sender">Event raiser</param>
        /// <param name="e">Event parameters</param>
        private void AccordionContentMouseEnter(object sender, MouseEventArgs e)
        {
            this.mouseOver = true;
        }

        /// <summary>
        /// MouseLeave handler
        /// </summary>
        /// <param name="sender">Event raiser</param>
        /// <param name="e">Event parameters</param>
        private void AccordionContentMouseLeave(object sender, MouseEventArgs e)
        {
            this.mouseOver = false;
        }

        /// <summary>
        /// Key event handler of the accordion items
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">The key event data</param>
        private void AccordionItems_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Down:
                    // Moving down needs a next item (index + 1 < count). At the last item nothing
                    // moves, but the scroll is still re-checked.
                    int count = this.accordionItems.Children.Count;
                    if (count > this.index + 1)
                    {
                        // The tab stop moves with the selection, so only one title button is ever
                        // in the tab order.
                        this.currentItem.titleButton.IsTabStop = false;
                        this.currentItem = this.accordionItems.Children[++this.index] as StandardFlyoutAccordionItem;
                        this.currentItem.titleButton.IsTabStop = true;
                        // Gives keyboard selection the same picture highlight that the mouse gets
                        // on hover.
                        this.currentItem.SimulateMouseEnter();
                        this.currentItem.Focus();
                    }

                    this.ScrollToCurrentIndex();

                    break;
                case Key.Up:
                    // At the first item Up does not move, but the scroll is still re-checked.
                    if (this.index > 0)
                    {
                        this.currentItem.titleButton.IsTabStop = false;
                        this.currentItem = this.accordionItems.Children[--this.index] as StandardFlyoutAccordionItem;
                        this.currentItem.titleButton.IsTabStop = true;
                        this.currentItem.SimulateMouseEnter();
                        this.currentItem.Focus();
                    }

                    this.ScrollToCurrentIndex();
                    break;
            }
        }

        /// <summary>
        /// Scroll the accordion item so that the item with the current index get focused
        /// </summary>
        private void ScrollToCurrentIndex()
        {
            // The top of the current item is the sum of the heights of the items above it. For
            // example, items 40 and 60 high place index 2 at offset 100.
            double offset = 0;

            // Find Current Offset;
            for (int i = 0; i < this.index; ++i)
            {
                StandardFlyoutAccordionItem item = this.accordionItems.Children[i] as StandardFlyoutAccordionItem;
                offset += item.ActualHeight;
            }

            // The scroll is posted through the Dispatcher rather than applied now, so it runs on a
            // later dispatcher pass after the key event.
            if (offset < this.accordianItemsScrollViewer.VerticalOffset)
            {
                this.accordianItemsScrollViewer.Dispatcher.BeginInvoke(new Action<double>(this.accordianItemsScrollViewer.ScrollToVerticalOffset), offset);
            }
            else if (offset + this.currentItem.ActualHeight > this.accordianItemsScrollViewer.VerticalOffset + this.accordianItemsScrollViewer.ActualHeight)
            {
                // This aligns the item's bottom with the viewport bottom. For example, offset 100,
                // item height 50 and viewport height 120 give a scroll offset of 30.
                offset = offset - this.accordianItemsScrollViewer.ActualHeight + this.currentItem.ActualHeight;
                this.accordianItemsScrollViewer.Dispatcher.BeginInvoke(new Action<double>(this.accordianItemsScrollViewer.ScrollToVerticalOffset), offset);
            }
        }
    }
}
#pragma warning restore 1591
