namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;

    [System.CLSCompliant(false)]
    public partial class Footer : UserControl
    {
        /// <summary>
        /// The footer never reads BingSearchUrl or SearchUrl itself. ExecuteSearch handlers receive
        /// only the sender and the text.
        /// </summary>
        private Uri bingSearchUrl = null;
        private System.Uri searchUrl;
        /// <summary>
        /// This id is only stored here; it is not applied to the settings button.
        /// </summary>
        private string settingsButtonId;

        /// <summary>
        /// Initializes a new instance of the Footer class.
        /// </summary>
        /// <param name="showSearchBlock">Determines if the search field in the footer is visable</param>
        public Footer(bool showSearchBlock)
            : this()
        {
            // The call to this() has already shown the search block, so only the false branch
            // changes anything.
            if (showSearchBlock)
            {
                seachBlock.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                seachBlock.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Initializes a new instance of the Footer class.
        /// </summary>
        public Footer()
        {
            this.InitializeComponent();

            seachBlock.Visibility = System.Windows.Visibility.Visible;
            // Enter in the box and the search button both raise ExecuteSearch with the current
            // text. The settings button's Click is wired in the XAML instead.
            SearchBox.KeyDown += new KeyEventHandler(this.OnSearchBoxKeyDown);
            searchButton.Click += new RoutedEventHandler(this.OnSearchButtonClick);            
        }

        /// <summary>
        /// Event handler that is raised when a search should be executed.
        /// </summary>
        public event PerformSearch ExecuteSearch;

        /// <summary>
        /// Event handler that is raised when the settings button is clicked.
        /// </summary>
        public event FooterControlClick SettingsButtonClick;

        /// <summary>
        /// Gets or sets the Bing search URL.
        /// </summary>
        public System.Uri BingSearchUrl
        {
            get
            {
                return this.bingSearchUrl;
            }

            set
            {
                this.bingSearchUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the Search URL.
        /// </summary>
        public System.Uri SearchUrl
        {
            get
            {
                return this.searchUrl;
            }

            set
            {
                this.searchUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether the settings button is enabled.
        /// </summary>
        public bool SettingsButtonIsEnabled
        {
            get
            {
                return this.settingsButton.IsEnabled;
            }

            set
            {
                // A disabled Button raises no Click, so disabling it also stops
                // SettingsButtonClick.
                this.settingsButton.IsEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the text on the settings button.
        /// </summary>
        public string SettingsButtonText
        {
            get
            {
                return this.Settings.Text;
            }

            set
            {
                this.Settings.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the settings button.
        /// </summary>
        public string SettingsButtonId
        {
            get
            {
                return this.settingsButtonId;
            }

            set
            {
                this.settingsButtonId = value;
            }
        }

        /// <summary>
        /// Gets the text box for search input.
        /// </summary>
        public System.Windows.Controls.TextBox SearchTextBox
        {
            get { return this.SearchBox; }
        }

        /// <summary>
        /// Gets the settings button.
        /// </summary>
        public System.Windows.Controls.Button SettingsButton
        {
            get { return this.settingsButton; }
        }

        /// <summary>
        /// Gets the search button.
        /// </summary>
        public System.Windows.Controls.Button SearchButton
        {
            get { return this.searchButton; }
        }

        /// <summary>
        /// Overriden method of UIElement called by framework to get the AutomationPeer for this class.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new FooterAutomationPeer(this);
        }

        /// <summary>
        /// Responds to the KeyDown event of the SearchBox control.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSearchBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored. The text is passed as typed and may be empty, so handlers
            // must cope with that.
            if (e.Key == Key.Enter && ExecuteSearch != null)
            {
                ExecuteSearch(this, SearchBox.Text);
            }
        }

        /// <summary>
        /// Responds to the Click event of the searchButton control.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSearchButtonClick(object sender, RoutedEventArgs e)
        {
            // The text is passed without trimming or an empty check, just as for the Enter key.
            if (ExecuteSearch != null)
            {
                ExecuteSearch(this, SearchBox.Text);
            }
        }

        /// <summary>
        /// Responds to the Click event of the settingsButton control.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSettingsButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.SettingsButtonClick != null)
            {
                // The footer itself is passed as sender, so one handler can serve several footers.
                this.SettingsButtonClick(this);
            }
        }

        /// <summary>
        /// Delegate to handle the footer click event.
        /// </summary>
        public delegate void FooterControlClick(Footer sender);

        /// <summary>
        /// Delegate to handle the search execution event.
        /// </summary>
        public delegate void PerformSearch(Footer sender, string searchBoxText);
    }
}
