#pragma warning disable 1591
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;

    /// <summary>
    /// This class implements a control that displays pictures grouped in sets
    /// </summary>
    [CLSCompliant(false)]
    public partial class StandardFlyoutPhotoContent : UserControl, IMouseWheelHandler, IDisposable
    {
        #region Data Members

        /// <summary>
        /// One inner list per added photo item. Its position is the SetIndex stored on each of its
        /// images.
        /// </summary>
        private List<List<StandardFlyoutImage>> photos = new List<List<StandardFlyoutImage>>();
        /// <summary>
        /// Together with currentMainImageSetIndex this points at the picture in the main view. Both
        /// stay -1 until SetMainImage succeeds for the first time.
        /// </summary>
        private int currentMainImageIndex = -1;
        private int currentMainImageSetIndex = -1;
        /// <summary>
        /// Sum of AggregateHeight over all sets added so far. It becomes the base offset for the
        /// next set's images.
        /// </summary>
        private double aggregateVerticalPos = 0;
        /// <summary>
        /// Drives the eased scroll in ScrollViewerAnimation, ticking every 30 ms.
        /// </summary>
        private DispatcherTimer scrollTimer = new DispatcherTimer();
        private ScrollViewer photosScrollViewer;
        private double scrollToVerticalOffset;
        /// <summary>
        /// Guards the one-time lookup of the ListBox's ScrollViewer.
        /// </summary>
        private volatile object syncRoot = new object();
        private bool mouseOver = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutPhotoContent class
        /// </summary>
        public StandardFlyoutPhotoContent()
        {
            this.InitializeComponent();
            // With no photos there is nothing to step to. AddPhotoItem enables Next when the first
            // set arrives.
            this.prevImageButton.IsEnabled = false;
            this.nextImageButton.IsEnabled = false;

            this.scrollTimer.Tick += new EventHandler(this.ScrollViewerAnimation);
            this.scrollTimer.Interval = new TimeSpan(0, 0, 0, 0, 30);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a ScrollViewer representing the scrollable contents of the PhotoList object
        /// </summary>
        private ScrollViewer PhotoListScrollViewer
        {
            get
            {
                // The ScrollViewer is cached only once it is found. Before the ListBox template is
                // applied this returns null, and the next call looks again.
                if (this.photosScrollViewer == null)
                {
                    lock (this.syncRoot)
                    {
                        if (this.photosScrollViewer == null)
                        {
                            // The ListBox control template is defined in generic.xaml of the FlyoutControl project.
                            // Since there is only one, we can safely get the scrollviewer in the Items

                            if (VisualTreeHelper.GetChildrenCount(this.photoItems) > 0)
                            {
                                Grid contentSite = VisualTreeHelper.GetChild(this.photoItems, 0) as Grid;

                                // This depends on the ListBox template: its root must be a Grid,
                                // and its child at index 5 must be the ScrollViewer. If either
                                // changes, this returns null and scrolling does nothing.
                                if (contentSite != null && VisualTreeHelper.GetChildrenCount(contentSite) >= 5)
                                {
                                    // Item index is 5, the hardcode is used for performance concern
                                    this.photosScrollViewer = VisualTreeHelper.GetChild(contentSite, 5) as ScrollViewer;
                                }
                            }
                        }
                    }
                }

                return this.photosScrollViewer;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clean up the resources
        /// </summary>
        public void Dispose()
        {
            // Stopping the timer and detaching the handler ends any scroll animation still
            // running.
            this.scrollTimer.Stop();
            this.scrollTimer.Tick -= new EventHandler(this.ScrollViewerAnimation);
        }

        /// <summary>
        /// Add a new photo to the list of featured photo
        /// </summary>
        /// <param name="photoItem">The photo to add</param>
        public void AddPhotoItem(StandardFlyoutPhotoItem photoItem)
        {
            List<StandardFlyoutImage> imageList = photoItem.ImageList;
            this.photos.Add(imageList);

            // Initially set the main image to the first photo if this is the first time we are adding a photo
            if (this.currentMainImageSetIndex < 0)
            {
                this.prevImageButton.IsEnabled = false;
                this.nextImageButton.IsEnabled = true;

                this.SetMainImage(0, 0);
            }

            for (int i = 0; i < photoItem.ImageList.Count; ++i)
            {
                // The SetIndex/Index pair lets a click on any thumbnail find its entry in photos.
                imageList[i].SetIndex = this.photos.Count - 1;
                imageList[i].Index = i;
                // This turns a position within one set into a position in the whole list. For
                // example, if the first set is 300 high, an image 50 into the second set ends at
                // 350.
                imageList[i].VerticalPos += this.aggregateVerticalPos;

                // I want the StandardFlyoutImageMouseLeftButtonUp method be the first to handle the click. 
                // So it has to subscribe to the MouseLeftButtonUp event of the StandardFlyoutImage to avoid getting 
                // the mouse point incorrect.
                imageList[i].MouseLeftButtonUp += new MouseButtonEventHandler(this.StandardFlyoutImageMouseLeftButtonUp);
            }

            this.photoItems.Items.Add(photoItem);
            // This is added after the loop, so the current set's images are offset only by the
            // sets before it.
            this.aggregateVerticalPos += photoItem.AggregateHeight;
        }

        /// <summary>
        /// This method handles the mouse wheel event of the control
        /// </summary>
        /// <param name="delta">The delta</param>
        public void HandleMouseWheelEvent(double delta)
        {
            // Wheel input counts only while the pointer is over the ListBox, and only when its
            // ScrollViewer exists and has content to scroll.
            if (this.mouseOver)
            {
                ScrollViewer plsv = this.PhotoListScrollViewer;

                if (plsv != null && plsv.ScrollableHeight > 0)
                {
                    // We can scroll vertically
                    double dest = plsv.VerticalOffset + delta;
                    plsv.ScrollToVerticalOffset(dest);
                }
            }
        }

        #endregion

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new StandardFlyoutPhotoContentAutomationPeer(this);
        }

        /// <summary>
        /// Sets the specified photo to the main image on display
        /// </summary>
        /// <param name="setIndex">The index of the photo set in the containing list</param>
        /// <param name="photoIndex">The index of the photo in the set</param>
        private void SetMainImage(int setIndex, int photoIndex)
        {
            // Requests outside the photos lists, including -1 from a cleared ListBox selection,
            // are ignored and leave the main view unchanged.
            if (setIndex >= 0 && setIndex < this.photos.Count && photoIndex >= 0 && photoIndex < this.photos[setIndex].Count)
            {
                if (this.currentMainImageSetIndex >= 0)
                {
                    // The previous picture is unselected first, so at most one thumbnail shows the
                    // selected state.
                    this.photos[this.currentMainImageSetIndex][this.currentMainImageIndex].TransitionToUnselectedState();
                }

                StandardFlyoutImage image = this.photos[setIndex][photoIndex];
                this.mainImage.ImageSource = image.ImageSource;
                if (!string.IsNullOrEmpty(image.ImageCaption))
                {
                    this.mainImageText.Text = image.ImageCaption;
                    this.mainImageText.Visibility = Visibility.Visible;
                }
                else
                {
                    this.mainImageText.Visibility = Visibility.Collapsed;
                }

                image.TransitionToSelectedState();

                this.currentMainImageSetIndex = setIndex;
                this.currentMainImageIndex = photoIndex;
            }
        }

        /// <summary>
        /// photoItems SelectionChanged event handler
        /// Sets the first image as the main image when user switches to a new set
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the event data</param>
        private void PhotoItemsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switching sets always shows that set's first picture.
            this.SetMainImage(this.photoItems.SelectedIndex, 0);
            this.UpdateNavigationButtons();
        }

        /// <summary>
        /// prevImageButton click handler
        /// Sets the previous image as the main image when user clicks on the left arrow
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the click event data</param>
        private void PrevImageButtonClick(object sender, RoutedEventArgs e)
        {
            int setIndex = this.currentMainImageSetIndex;
            int imageIndex = this.currentMainImageIndex;

            // At the start of a set, Previous moves to the last picture of the set before it. At
            // the very first picture the indexes stay as they are.
            if (setIndex >= 0 && imageIndex <= 0)
            {
                if (setIndex > 0)
                {
                    setIndex--;
                    imageIndex = this.photos[setIndex].Count - 1;
                }
            }
            else
            {  
                imageIndex--;
            }

            // The button states are recomputed from the target position before the main image
            // changes. Previous turns off at (0, 0), and Next turns on anywhere but the last
            // picture.
            if (setIndex == 0 && imageIndex == 0)
            {
                this.prevImageButton.IsEnabled = false;
            }

            if (setIndex != this.photos.Count - 1 || imageIndex != this.photos[this.photos.Count - 1].Count - 1)
            {
                this.nextImageButton.IsEnabled = true;
            }

            this.SetMainImage(setIndex, imageIndex);
            // This must come after SetMainImage, because UpdateScrollBar reads the current
            // indexes.
            this.UpdateScrollBar();
        }

        /// <summary>
        /// nextImageButton click handler
        /// Sets the next image as the main image when user clicks on the right arrow
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the click event data</param>
        private void NextImageButtonClick(object sender, RoutedEventArgs e)
        {
            int setIndex = this.currentMainImageSetIndex;
            int imageIndex = this.currentMainImageIndex;

            // At the end of a set, Next moves to the first picture of the following set. At the
            // last picture of the last set the indexes stay as they are.
            if (setIndex >= 0 && imageIndex >= this.photos[setIndex].Count - 1)
            {
                if (setIndex < this.photos.Count - 1)
                {
                    setIndex++;
                    imageIndex = 0;
                }
            }
            else
            {                
                imageIndex++;                
            }

            if (setIndex != 0 || imageIndex != 0)
            {
                this.prevImageButton.IsEnabled = true;
            }

            if (setIndex == this.photos.Count - 1 && imageIndex == this.photos[this.photos.Count - 1].Count - 1)
            {
                this.nextImageButton.IsEnabled = false;
            }

            this.SetMainImage(setIndex, imageIndex);
            this.UpdateScrollBar();
        }

        /// <summary>
        /// StandardFlyoutImage MouseLeftButtonUp event handler
        /// Sets the image to currentMainImage when the StandardFlyoutImage is clicked
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the event data</param>
        private void StandardFlyoutImageMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            StandardFlyoutImage img = sender as StandardFlyoutImage;

            if (img != null)
            {
                // Marking the event handled stops it from bubbling to handlers that do not ask for
                // handled events.
                e.Handled = true;

                this.SetMainImage(img.SetIndex, img.Index);
                this.UpdateNavigationButtons();
            }
        }

        /// <summary>
        /// Enables Previous and Next according to the picture in the main view
        /// </summary>
        private void UpdateNavigationButtons()
        {
            if (this.currentMainImageSetIndex < 0)
            {
                return;
            }

            int lastSet = this.photos.Count - 1;
            this.prevImageButton.IsEnabled = this.currentMainImageSetIndex != 0 || this.currentMainImageIndex != 0;
            this.nextImageButton.IsEnabled = this.currentMainImageSetIndex != lastSet || this.currentMainImageIndex != this.photos[lastSet].Count - 1;
        }

        /// <summary>
        /// This method updates the scrollbar. The UI will be scrolled to the main image.
        /// </summary>
        private void UpdateScrollBar()
        {
            // update scroll bar
            double pos = this.photos[this.currentMainImageSetIndex][this.currentMainImageIndex].VerticalPos;
            ScrollViewer plsv = this.PhotoListScrollViewer;

            if (plsv != null)
            {
                this.scrollToVerticalOffset = pos;
                // Only the target changes here. Calling Start on a running timer keeps the
                // animation going toward the new target.
                this.scrollTimer.Start();
            }
        }

        /// <summary>
        /// update scrollbar
        /// </summary>
        /// <param name="obj">The timer event</param>
        /// <param name="eventArgs">The timer event arguments</param>
        private void ScrollViewerAnimation(object obj, EventArgs eventArgs)
        {
            ScrollViewer plsv = this.PhotoListScrollViewer;
            if (plsv != null)
            {
                double offset = plsv.VerticalOffset;

                //// check for convergence
                //// align to within 1 of the target
                double reachable = Math.Min(this.scrollToVerticalOffset, plsv.ScrollableHeight);
                if (Math.Abs(reachable - offset) < 1)
                {
                    this.scrollTimer.Stop();
                    plsv.ScrollToVerticalOffset(this.scrollToVerticalOffset);
                }
                else
                {
                    // Each tick moves 8% of the remaining distance. For example, from 0 toward 100
                    // the offsets are 8, then 15.36, then 22.13. Once the offset is within 1 of
                    // the target, the branch above snaps it exactly onto the target.
                    double scrollOffset = offset + (this.scrollToVerticalOffset - offset) * 0.08;
                    plsv.ScrollToVerticalOffset(scrollOffset);
                }
            }
        }

        private void PhotoItemsMouseEnter(object sender, MouseEventArgs e)
        {
            // The animation stops as soon as the pointer enters, so it never fights the user's own
            // scrolling.
            this.scrollTimer.Stop();
            this.mouseOver = true;
        }

        private void PhotoItemsMouseLeave(object sender, MouseEventArgs e)
        {
            this.mouseOver = false;
        }
    }

    /// <summary>
    /// StandardFlyoutPhotoContentAutomationPeer class, provide 
    /// basic platform support for the Automation Peer and Patterns
    /// </summary>
    public class StandardFlyoutPhotoContentAutomationPeer : FrameworkElementAutomationPeer
    {
        internal StandardFlyoutPhotoContentAutomationPeer(StandardFlyoutPhotoContent owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore()
        {
            return "StandardFlyoutPhotoContent";
        }

        protected override string GetAutomationIdCore()
        {
            // Every instance reports this same AutomationId.
            return "Flyout-PhotoContent";
        }
    }  
#pragma warning restore 1591
}
