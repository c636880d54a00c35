namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;
    using System.Windows.Input;
    using Microsoft.Msn.Toolbar.Common;
    using System.Windows.Media;

    [System.CLSCompliant(false)]
    public partial class Header : UserControl
    {
        /// <summary>
        /// IconLink and TitleLink are only stored here. Clicks raise IconClick or TitleClick with
        /// the header, and handlers can read the links from it.
        /// </summary>
        private Uri iconLink = null;
        private System.Uri titleLink;

        /// <summary>
        /// Initializes a new instance of the Header class.
        /// </summary>
        public Header()
        {
            this.InitializeComponent();
        }        

        /// <summary>
        /// Event handler that is raised when the icon is clicked.
        /// </summary>
        public event HeaderControlClick IconClick;

        /// <summary>
        /// Event handler that is raised when the title is clicked.
        /// </summary>
        public event HeaderControlClick TitleClick;

        /// <summary>
        /// Gets or sets the icon ImageSource.
        /// </summary>
        public System.Windows.Media.ImageSource IconImage
        {
            get
            {
                return this.icon.Source;
            }

            set
            {
                // If the new source fails to load, IconImageFailed (wired in the XAML) sets Source
                // back to null.
                this.icon.Source = value;
            }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        public System.Windows.Controls.Image Icon
        {
            get { return this.icon; }
        }

        /// <summary>
        /// Gets or sets the cursor to use for the icon control.
        /// </summary>
        public Cursor IconCursor
        {
            get
            {
                return this.icon.Cursor;
            }

            set
            {
                // The icon and title cursors are independent; setting one does not change the
                // other.
                this.icon.Cursor = value;
            }
        }

        /// <summary>
        /// Gets or sets the TitleButton control.
        /// </summary>
        public System.Windows.Controls.Button TitleButton
        {
            get
            {
                return this.btnTitle;
            }

            set
            {
                this.btnTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets the title text.
        /// </summary>
        public string TitleText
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
        /// Gets the Title TextBlock.
        /// </summary>
        public System.Windows.Controls.TextBlock Title
        {
            get { return this.title; }
        }

        /// <summary>
        /// Gets or sets the cursor to use for the title control.
        /// </summary>
        public Cursor TitleCursor
        {
            get
            {
                return this.title.Cursor;
            }

            set
            {
                this.title.Cursor = value;
            }
        }

        /// <summary>
        /// Gets or sets the link for the icon.
        /// </summary>
        public System.Uri IconLink
        {
            get
            {
                return this.iconLink;
            }

            set
            {
                this.iconLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the link for the title field.
        /// </summary>
        public System.Uri TitleLink
        {
            get
            {
                return this.titleLink;
            }

            set
            {
                this.titleLink = value;
            }
        }

        /// <summary>
        /// Gets the icon area.
        /// </summary>
        public System.Windows.Controls.ContentControl IconArea
        {
            get { return this.iconArea; }
        }

        /// <summary>
        /// Overriden method of UIElement called by framework to get the AutomationPeer for this class.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // This is where you specify the new peer class.
            return new HeaderAutomationPeer(this);
        }

        /// <summary>
        /// Called when the icon is clicked.  Raises an IconClick event.
        /// </summary>
        /// <param name="sender">The icon.</param>
        /// <param name="e">Mouse button event args.</param>
        private void OnIconMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The icon is an Image rather than a Button, so this fires on a left mouse-button
            // release only.
            if (this.IconClick != null)
            {
                this.IconClick(this);
            }
        }

        /// <summary>
        /// Called when the title is clicked.  Raises a TitleClick event.
        /// </summary>
        /// <param name="sender">The title.</param>
        /// <param name="e">Routed event args.</param>
        private void OnTitleClick(object sender, RoutedEventArgs e)
        {
            // The title is a Button, so its Click also fires when the button is activated from the
            // keyboard.
            if (this.TitleClick != null)
            {
                this.TitleClick(this);
            }
        }

        /// <summary>
        /// Called when the icon image failed to load
        /// </summary>
        /// <param name="sender">The image</param>
        /// <param name="e">Exceptoin event args.</param>
        private void IconImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            // After a failed load, IconImage reads null, so callers can detect the failure.
            this.icon.Source = null;
        }

        /// <summary>
        /// Delegate to handle the header click event.
        /// </summary>
        public delegate void HeaderControlClick(Header sender);
    }
}
