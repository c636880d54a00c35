namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// This class implements a control that displays an animated picture
    /// for the accordion item picture and the featured photo picture
    /// </summary>
    [CLSCompliant(false)]
    public partial class StandardFlyoutImage : UserControl
    {
        private const int ToolTipWidth = 400;

        #region Private Variables
        
        /// <summary>
        /// Offset of this picture from the top of the whole photo list. StandardFlyoutPhotoContent
        /// adds the heights of earlier sets to it, and it is the target of the scroll animation.
        /// </summary>
        private double verticalPos = 0;
        /// <summary>
        /// Position of this picture's set in the photo content's list, assigned when the set is
        /// added.
        /// </summary>
        private int setIndex = 0;
        private int index = 0;
        private string imageCaption;
        /// <summary>
        /// A value assigned before the control loads is only stored here. The Loaded handler
        /// applies it.
        /// </summary>
        private string tooltip = null;
        private bool controlLoaded = false;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the source of the image
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                // This is the inner Image's source. The picture shown in the main view shares the
                // same ImageSource object.
                return image.Source;
            }
            set
            {
                image.Source = value;
            }
        }

        /// <summary>
        /// Gets or sets the featured photo caption
        /// </summary>
        public string ImageCaption
        {
            get
            {
                return imageCaption;
            }
            set
            {
                imageCaption = value;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip
        /// </summary>
        public string ToolTip
        {
            get
            {
                return this.tooltip;
            }

            set
            {
                tooltip = value;
                this.SetToolTip();
            }
        }

        /// <summary>
        /// Gets or sets a value representing the vertical position of the picture in the parent scroll viewer
        /// </summary>
        internal double VerticalPos
        {
            get
            {
                return verticalPos;
            }
            set
            {
                verticalPos = value;
            }
        }

        /// <summary>
        /// Gets or sets a value representing the picture set this picture belongs to
        /// </summary>
        internal int SetIndex
        {
            get
            {
                return setIndex;
            }
            set
            {
                setIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets a value representing the index of the picture in the specified picture set
        /// </summary>
        internal int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the StandardFlyoutImage class
        /// </summary>
        public StandardFlyoutImage()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(this.OnStandardFlyoutImageLoaded);
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Transition to Selected State
        /// </summary>
        public void TransitionToSelectedState()
        {
            VisualStateManager.GoToState(this, "Selected", true);
        }

        /// <summary>
        /// Transition to Unselected State
        /// </summary>
        public void TransitionToUnselectedState()
        {
            VisualStateManager.GoToState(this, "Unselected", true);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// MouseEnter event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">The mouse event data</param>
        private void ImageControlMouseEnter(object sender, MouseEventArgs e)
        {
            // "MouseOver"/"Normal" and "Selected"/"Unselected" are separate state groups, so hover
            // does not clear the selection look.
            VisualStateManager.GoToState(this, "MouseOver", true);
        }

        /// <summary>
        /// MouseLeave event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">The mouse event data</param>
        private void ImageControlMouseLeave(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", true);
        }

        /// <summary>
        /// Image failed event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">The exception event data</param>
        private void ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            Image image = (Image)sender;
            // The source is cleared and the whole control is collapsed, so a picture that fails to
            // load takes up no layout space.
            image.Source = null;

            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Standard Flyout Image loaded handler. Create tooltip after control is loaded.
        /// </summary>
        /// <param name="sender">Standard Flyout Image control</param>
        /// <param name="e">Event Args</param>
        private void OnStandardFlyoutImageLoaded(object sender, RoutedEventArgs e)
        {
            // Until this flag is set, SetToolTip does nothing, so a tooltip assigned earlier waits
            // for this call.
            this.controlLoaded = true;
            this.SetToolTip();
        }

        /// <summary>
        /// Method to save the tooltip message for the later use.
        /// </summary>
        private void SetToolTip()
        {
            // A null or empty value sets no tooltip. It also does not remove a tooltip set
            // earlier.
            if (this.controlLoaded && !string.IsNullOrEmpty(tooltip))
            {
                TextBlock toolTipContentTextBlock = new TextBlock();
                toolTipContentTextBlock.Text = tooltip;
                toolTipContentTextBlock.TextWrapping = TextWrapping.Wrap;
                // Wrapping only takes effect with a width limit. Text wider than 400 is capped at
                // that width so it wraps.
                if (toolTipContentTextBlock.ActualWidth > ToolTipWidth)
                {
                    toolTipContentTextBlock.Width = ToolTipWidth;
                }

                ToolTipService.SetToolTip(this, toolTipContentTextBlock);
            }
        }
        #endregion
    }
}
