namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    /// <summary>
    /// Control for a photo item.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Easy to maintain.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class StandardFlyoutPhotoItem : ListBoxItem
    {
        /// <summary>
        /// The image width for stack panel.
        /// </summary>
        private const int StackPanelImageWidth = 50;

        /// <summary>
        /// The height of the image.
        /// </summary>
        private const int StackPanelImageHeight = 40;

        /// <summary>
        /// The image width.
        /// </summary>
        private const int ImageWidth = 102;

        /// <summary>
        /// The image height.
        /// </summary>
        private const int ImageHeight = 80;

        /// <summary>
        /// The aggregate height.
        /// </summary>
        private double aggregateHeight;

        /// <summary>
        /// The image list.
        /// </summary>
        private List<StandardFlyoutImage> imageList = new List<StandardFlyoutImage>();

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutPhotoItem class.
        /// </summary>
        public StandardFlyoutPhotoItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the title of the photo collection.
        /// </summary>
        public string Title
        {
            get
            {
                return this.imageCollectionTitle.Text;
            }

            set
            {
                this.imageCollectionTitle.Text = value;
            }
        }

        /// <summary>
        /// Gets the image list.
        /// </summary>
        internal List<StandardFlyoutImage> ImageList
        {
            get
            {
                return this.imageList;
            }
        }

        /// <summary>
        /// Gets the photo item aggregate height.
        /// </summary>
        internal double AggregateHeight
        {
            // This is the running total kept by AdjustLayout, including the title height when a
            // title is set.
            get { return this.aggregateHeight; }
        }

        /// <summary>
        /// Adds photo to the photo item.
        /// </summary>
        /// <param name="photo">
        /// The photo.
        /// </param>
        public void AddPhoto(StandardFlyoutImage photo)
        {
            // The new photo goes to the end of the list, so it joins a pair only if the list held
            // an odd count.
            this.imageList.Add(photo);
            this.AdjustLayout();
        }

        /// <summary>
        /// Adds the photo range.
        /// </summary>
        /// <param name="photos">The array of photos.</param>
        public void AddPhotoRange(StandardFlyoutImage[] photos)
        {
            // A null array throws from AddRange before the layout runs.
            this.imageList.AddRange(photos);
            this.AdjustLayout();
        }

        /// <summary>
        /// Creates automation peer for this element
        /// </summary>
        /// <returns>The UI element automation peer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new StandardFlyoutPhotoItemAutomationPeer(this);
        }

        /// <summary>
        /// Called to adjust the layout.
        /// </summary>
        private void AdjustLayout()
        {
            this.aggregateHeight = 0;

            // The title's height is added only when a title is set, so the first row of images
            // starts below it.
            if (!string.IsNullOrEmpty(this.imageCollectionTitle.Text))
            {
                this.aggregateHeight += this.imageCollectionTitle.ActualHeight;
            }

            // Each call rebuilds the panel from the whole image list, so AddPhoto and
            // AddPhotoRange both lead here.
            foreach (StackPanel row in this.imageCollection.Children.OfType<StackPanel>())
            {
                row.Children.Clear();
            }

            this.imageCollection.Children.Clear();

            // Images are taken two at a time. A pair shares one row of 50 by 40 thumbnails, and an
            // odd last image gets its own 102 by 80 row. With five images and no title, rows start
            // at 0, 40 and 80, and the height grows to 160.
            for (int i = 0; i < this.imageList.Count; i += 2)
            {
                if (i + 1 < this.imageList.Count)
                {
                    // Both images of a pair record the same VerticalPos, which is the top of their
                    // shared row.
                    this.imageList[i].VerticalPos = this.aggregateHeight;
                    this.imageList[i + 1].VerticalPos = this.aggregateHeight;
                    this.aggregateHeight += StackPanelImageHeight;

                    this.imageList[i].Height = StackPanelImageHeight;
                    this.imageList[i].Width = StackPanelImageWidth;
                    this.imageList[i + 1].Height = StackPanelImageHeight;
                    this.imageList[i + 1].Width = StackPanelImageWidth;

                    StackPanel stackPanel = new StackPanel();
                    stackPanel.Orientation = Orientation.Horizontal;
                    stackPanel.Width = this.imageCollection.Width;
                    stackPanel.Children.Add(this.imageList[i]);
                    stackPanel.Children.Add(new HorizontalSpacer());
                    stackPanel.Children.Add(this.imageList[i + 1]);
                    this.imageCollection.Children.Add(stackPanel);

                    // A vertical spacer follows every pair row except the first.
                    if (i > 0)
                    {
                        this.imageCollection.Children.Add(new VerticalSpacer());
                    }
                }
                else
                {
                    // The single trailing image is added directly, with no row panel and no
                    // spacer.
                    this.imageList[i].VerticalPos = this.aggregateHeight;
                    this.aggregateHeight += ImageHeight;
                    this.imageList[i].Height = ImageHeight;
                    this.imageList[i].Width = ImageWidth;
                    this.imageCollection.Children.Add(this.imageList[i]);
                }
            }
        }
    }
}
