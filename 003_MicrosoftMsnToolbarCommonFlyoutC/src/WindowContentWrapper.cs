namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Window content wrapper contains window content.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class WindowContentWrapper : UserControl
    {
        /// <summary>
        /// The CloseWindow delegate definition.
        /// </summary>
        public delegate void CloseWindow();

        /// <summary>
        /// Handlers of the close event.
        /// </summary>
        private CloseWindow closeWindowDelegate;

        /// <summary>
        /// Initializes a new instance of the WindowContentWrapper class.
        /// </summary>
        public WindowContentWrapper()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Occurs when close button is clicked
        /// </summary>
        public event CloseWindow Close
        {
            add
            {
                // Handlers are combined into one private delegate, which the close button click
                // invokes.
                this.closeWindowDelegate += value;
            }

            remove
            {
                this.closeWindowDelegate -= value;
            }
        }

        /// <summary>
        /// Gets the content control inside the window content.
        /// </summary>
        public ContentControl WindowContentControl
        {
            get
            {
                return this.windowContent;
            }
        }

        /// <summary>
        /// Gets the close button.
        /// </summary>
        public Button WindowButtonClose
        {
            get
            {
                return this.windowButtonClose;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip close button.
        /// </summary>
        public string CloseButtonToolTip
        {
            get
            {
                // Returns null when the tooltip was set to something other than a string.
                return ToolTipService.GetToolTip(this.windowButtonClose) as string;
            }

            set
            {
                // Any string given here becomes the close button's tooltip.
                ToolTipService.SetToolTip(this.windowButtonClose, value);
            }
        }

        /// <summary>
        /// Create window content automation peer.
        /// </summary>
        /// <returns>returns Content automation peer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // The peer reports a fixed class name.
            return new WindowContentWrapperAutomationPeer(this);
        }

        /// <summary>
        /// Occurs when close button is clicked
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The RoutedEventArgs value.</param>
        private void WindowCloseButtonClick(object sender, RoutedEventArgs e)
        {
            // With no subscribers, a click does nothing. This handler does not hide the wrapper
            // itself; subscribers must do that.
            if (this.closeWindowDelegate != null)
            {
                this.closeWindowDelegate();
            }
        }
    }
}
