namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;

    [System.CLSCompliant(false)]
    public partial class DropDownWindow : UserControl, IDisposable
    {
        public DropDownWindow()
        {
            this.InitializeComponent();

            // The drop-down variant hides the inner window's close button, so the user cannot
            // close it from there. The subscription below still forwards any Close the inner
            // window raises.
            this.windowObject.windowButtonClose.Visibility = System.Windows.Visibility.Collapsed;
            this.windowObject.Close += new WindowObject.CloseWindow(WindowObject_Close);
        }

        /// <summary>
        /// Event handler that is raised when a window is closed.
        /// </summary>
        public event Action CloseWindow;

        /// <summary>
        /// Gets or sets the window content.
        /// </summary>
        public ContentControl WindowContent
        {
            get
            {
                return this.windowObject.windowContent;
            }

            set
            {
                this.windowObject.windowContent = value;
            }
        }

        /// <summary>
        /// Frees resources held by this object
        /// </summary>
        public void Dispose()
        {
            // A new delegate instance removes the one added in the constructor, because delegates
            // compare equal by target and method.
            this.windowObject.Close -= new WindowObject.CloseWindow(WindowObject_Close);
        }

        /// <summary>
        /// Overriden method of UIElement called by framework to get the AutomationPeer for this class.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new DropDownWindowAutomationPeer(this);
        }

        /// <summary>
        /// Called when the close button on the windows is clicked.
        /// Raises a CloseWindow event.
        /// </summary>
        private void WindowObject_Close()
        {
            // CloseWindow is null while nobody is subscribed.
            if (this.CloseWindow != null)
            {
                this.CloseWindow();
            }
        }

    }
}
