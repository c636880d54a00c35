namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Standard Flyout Video Item
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class StandardFlyoutVideoItem : UserControl, IDisposable
    {
        /// <summary>
        /// max height of title
        /// </summary>
        private const double MaxTitleHeight = 40;

        /// <summary>
        /// max width of tool tip.
        /// </summary>
        private const int ToolTipWidth = 400;

        /// <summary>
        /// Uri of nav link.
        /// </summary>
        private Uri itemLink;

        /// <summary>
        /// tool tip.
        /// </summary>
        private string tooltip;

        /// <summary>
        /// The VideoItemClickHandler delegate definition.
        /// </summary>
        /// <param name="sender">
        /// The StandardFlyoutVideoItem sender.
        /// </param>
        public delegate void VideoItemClickHandler(StandardFlyoutVideoItem sender);

        /// <summary>
        /// VideoItemClickEvent delegate.
        /// </summary>
        private VideoItemClickHandler videoClickLocal;

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutVideoItem class.
        /// </summary>
        public StandardFlyoutVideoItem()
        {
            this.InitializeComponent();
            // The tooltip is built once on Loaded, so ImageToolTip must be set before the item
            // loads to take effect.
            this.Loaded += new RoutedEventHandler(this.OnStandardFlyoutVideoItemLoaded);
            // Focus drives the same visual states as the mouse, so a keyboard user sees the hover
            // look.
            this.GotFocus += new RoutedEventHandler(this.StandardFlyoutVideoItem_GotFocus);
            this.LostFocus += new RoutedEventHandler(this.StandardFlyoutVideoItem_LostFocus);
        }

        /// <summary>
        /// Event triggered when the video item is selected.
        /// </summary>
        public event VideoItemClickHandler VideoItemClickEvent
        {
            // Explicit add and remove keep the handlers in a private field that Dispose can empty.
            add
            {
                this.videoClickLocal += value;
            }

            remove
            {
                this.videoClickLocal -= value;
            }
        }

        /// <summary>
        /// Gets or sets the URI of the navigation place when the play button is selected. 
        /// It can be either flyout URI or a web URI.
        /// </summary>
        public Uri ItemLink
        {
            get
            {
                return this.itemLink;
            }

            set
            {
                this.itemLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the Title of the standard flyout control item.
        /// </summary>
        public string Title
        {
            get
            {
                return this.title.Text;
            }

            set
            {
                this.title.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the text in the watch button. 
        /// </summary>
        public string VideoWatchButtonText
        {
            get
            {
                return this.videoWatchButton.Content as string;
            }

            set
            {
                this.videoWatchButton.Content = value;
            }
        }

        /// <summary>
        /// Gets the video watch button.
        /// </summary>
        public Button VideoWatchButton
        {
            get
            {
                return this.videoWatchButton;
            }
        }

        /// <summary>
        /// Gets the video play button.
        /// </summary>
        public Button VideoPlayButton
        {
            get
            {
                return this.videoPlayButton;
            }
        }

        /// <summary>
        /// Gets or sets the ImageSource of the control.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                return this.imageViewer.ImageSource;
            }

            set
            {
                // The reflection always shows the same image as the viewer, because both are set
                // here together.
                this.imageViewer.ImageSource = value;
                this.imageViewerReflection.ImageSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the tool tip of the image.
        /// </summary>
        public string ImageToolTip
        {
            get
            {
                return this.tooltip;
            }

            // The value is only stored here; the tooltip element is created from it when the item
            // loads.
            set
            {
                this.tooltip = value;
            }
        }

        /// <summary>
        /// Gets the image viewer.
        /// </summary>
        public StandardFlyoutImage ImageViewer
        {
            get
            {
                return this.imageViewer;
            }
        }

        /// <summary>
        /// Dispose Video items.
        /// </summary>
        public void Dispose()
        {
            // Removes every subscriber one by one so the item no longer references them.
            // GetInvocationList returns a separate array, so changing the field inside the loop is
            // allowed.
            if (this.videoClickLocal != null)
            {
                foreach (Delegate dl in this.videoClickLocal.GetInvocationList())
                {
                    VideoItemClickHandler handler = (VideoItemClickHandler)dl;
                    this.videoClickLocal -= handler;
                }
            }
        }

        /// <summary>
        /// Creates automation peer for this element
        /// </summary>
        /// <returns>the UI element automation peer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new StandardFlyoutVideoItemAutomationPeer(this);
        }

        /// <summary>
        /// Standard Flyout Video Item - Got Focus.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void StandardFlyoutVideoItem_GotFocus(object sender, RoutedEventArgs e)
        {
            // Puts the watch button, the play button and the image into MouseOver, matching
            // VideoItemMouseEnter.
            VisualStateManager.GoToState(this.videoWatchButton, "MouseOver", true);
            VisualStateManager.GoToState(this.videoPlayButton, "MouseOver", true);
            VisualStateManager.GoToState(this.imageViewer, "MouseOver", true);
        }

        /// <summary>
        /// Standard Flyout Lost focus
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void StandardFlyoutVideoItem_LostFocus(object sender, RoutedEventArgs e)
        {
            // Restores Normal on all three parts, even if the pointer is still over the item.
            VisualStateManager.GoToState(this.videoWatchButton, "Normal", true);
            VisualStateManager.GoToState(this.videoPlayButton, "Normal", true);
            VisualStateManager.GoToState(this.imageViewer, "Normal", true);
        }

        /// <summary>
        /// Video Item Mouse Enter.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void VideoItemMouseEnter(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this.videoWatchButton, "MouseOver", true);
            VisualStateManager.GoToState(this.videoPlayButton, "MouseOver", true);
            VisualStateManager.GoToState(this.imageViewer, "MouseOver", true);
        }

        /// <summary>
        /// Video Item Mouse Leave
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void VideoItemMouseLeave(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this.videoWatchButton, "Normal", true);
            VisualStateManager.GoToState(this.videoPlayButton, "Normal", true);
            VisualStateManager.GoToState(this.imageViewer, "Normal", true);
        }

        /// <summary>
        /// Video Item Click
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The mouse event args.</param>
        private void VideoItemClick(object sender, RoutedEventArgs e)
        {
            // The item itself is passed, not the clicked button, so handlers can read its ItemLink
            // and Title.
            if (this.videoClickLocal != null)
            {
                this.videoClickLocal(this);
            }
        }

        /// <summary>
        /// Standard Flyout Video Item loaded
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The routed event args.</param>
        private void OnStandardFlyoutVideoItemLoaded(object sender, RoutedEventArgs e)
        {
            // The title goes to AddEllipsis with the 40-unit limit before the tooltip check, so
            // this runs even when there is no tooltip.
            FlyoutControlUtilities.AddEllipsis(this.title, MaxTitleHeight);

            // No tooltip is attached when the text is null or empty.
            if (String.IsNullOrEmpty(this.tooltip))
            {
                return;
            }

            TextBlock tooltipBlock = new TextBlock();
            tooltipBlock.Text = this.tooltip;
            tooltipBlock.TextWrapping = TextWrapping.Wrap;

            // The width is capped at 400 only when the text is wider than that. Shorter text keeps
            // its own width.
            if (tooltipBlock.ActualWidth > ToolTipWidth)
            {
                tooltipBlock.Width = ToolTipWidth;
            }

            // The tooltip is attached to the whole item, not only to the image.
            ToolTipService.SetToolTip(this, tooltipBlock);
        }
    }
}
