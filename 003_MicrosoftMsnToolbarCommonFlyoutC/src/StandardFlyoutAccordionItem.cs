#pragma warning disable 1591
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;

    [CLSCompliant(false)]
    public partial class StandardFlyoutAccordionItem : UserControl, IDisposable
    {
        #region Events and Delegates

        /// <summary>
        /// Event handler delegate for item click within an flyout accordion control
        /// </summary>
        /// <param name="sender">The sending control</param>
        public delegate void AccordionItemClickHandler(StandardFlyoutAccordionItem sender);

        /// <summary>
        /// Event raised when an item is clicked
        /// </summary>
        public event AccordionItemClickHandler AccordionItemClickEvent;

        /// <summary>
        /// Event raised when an item is selected
        /// </summary>
        public event Action<StandardFlyoutAccordionItem> AccordionItemSelectedEvent;

        #endregion

        #region Constants

        /// <summary>
        /// Set the max height of the description text that can be displayed in the accordion item
        /// </summary>
        private const double MaxDescriptionHeight = 40;

        /// <summary>
        /// Set the max width of the title text that can be displayed in the accordion item
        /// </summary>
        private const int MaxTitleWidth = 400;

        #endregion
        #region Data Members

        /// <summary>
        /// Stored and returned only. Nothing in this class reads it.
        /// </summary>
        private Uri itemLink = null;
        /// <summary>
        /// The full text as assigned. The description TextBlock is passed to AddEllipsis on load,
        /// so the getter returns this field rather than the TextBlock text.
        /// </summary>
        private string fullDescription;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StandardFlyoutAccordionItem class
        /// </summary>
        public StandardFlyoutAccordionItem()
        {
            // Each item starts in the "Selected" state and reports "Selected" as its automation
            // ItemStatus.
            this.InitializeComponent();
            this.MouseEnter += new MouseEventHandler(this.ItemMouseEnter);
            this.MouseLeave += new MouseEventHandler(this.ItemMouseLeave);
            // A click anywhere on the item surface raises AccordionItemClickEvent.
            this.LayoutRoot.MouseLeftButtonUp += new MouseButtonEventHandler(this.AccordionItemClick);
            // The description is fitted to MaxDescriptionHeight only when the TextBlock loads. A
            // Description set after that is not passed to AddEllipsis again.
            this.description.Loaded += new RoutedEventHandler(this.DescriptionTextBlockLoaded);
            AutomationProperties.SetItemStatus(this, "Selected");
            VisualStateManager.GoToState(this, "Selected", true);
        }

        #endregion

        #region XAML controls

        /// <summary>
        /// Gets or sets the link url
        /// </summary>
        public Uri ItemLink
        {
            get { return this.itemLink; }
            set { this.itemLink = value; }
        }

        /// <summary>
        /// Gets or sets the title of the item
        /// </summary>
        public string Title
        {
            get
            {
                return this.title.Text;
            }

            set
            {
                // The text must be assigned before SetTextToWidth runs, because that call works on
                // the TextBlock as it is then.
                this.title.Text = value;

                FlyoutControlUtilities.SetTextToWidth(this.title, MaxTitleWidth);
            }
        }

        /// <summary>
        /// Gets or sets the description of the item
        /// </summary>
        public string Description
        {
            get
            {
                return this.fullDescription;
            }

            set
            {
                this.fullDescription = value;
                this.description.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the read button text
        /// </summary>
        public string ReadButtonText
        {
            get
            {
                return this.readButton.Content as string;
            }

            set
            {
                this.readButton.Content = value;
            }
        }

        /// <summary>
        /// Gets the read button
        /// </summary>
        public Button ReadButton
        {
            get
            {
                return this.readButton;
            }
        }

        /// <summary>
        /// Gets the image viewer
        /// </summary>
        public StandardFlyoutImage FlyoutImageViewer
        {
            get
            {
                return this.flyoutImageViewer;
            }
        }

        #endregion

        /// <summary>
        /// This method dispose the class
        /// </summary>
        public void Dispose()
        {
            // Remove all event listeners
            if (this.AccordionItemClickEvent != null)
            {
                // GetInvocationList returns a snapshot, so removing handlers inside the loop does
                // not disturb the iteration. Afterwards no subscriber is kept alive through this
                // item.
                foreach (AccordionItemClickHandler t in this.AccordionItemClickEvent.GetInvocationList())
                {
                    this.AccordionItemClickEvent -= t;
                }
            }

            if (this.AccordionItemSelectedEvent != null)
            {
                foreach (Action<StandardFlyoutAccordionItem> t in this.AccordionItemSelectedEvent.GetInvocationList())
                {
                    this.AccordionItemSelectedEvent -= t;
                }
            }
        }

        /// <summary>
        /// This method simulates a mouse over event
        /// </summary>
        public void SimulateMouseEnter()
        {
            // Keyboard navigation from the accordion calls this too. Only the picture changes
            // state; the item's own visual states stay as they are.
            this.flyoutImageViewer.TransitionToSelectedState();
        }

        /// <summary>
        /// Create the automation object
        /// </summary>
        /// <returns>The automation object</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // Accessibility tools see this item through its own peer, which reports it as a list
            // item named by its title.
            return new StandardFlyoutAccordionItemAutomationPeer(this);
        }

        /// <summary>
        /// Left button up event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the mouse click event data</param>
        private void AccordionItemClick(object sender, RoutedEventArgs e)
        {
            // The event is raised only when there is at least one subscriber.
            if (this.AccordionItemClickEvent != null)
            {
                this.AccordionItemClickEvent(this);
            }
        }

        /// <summary>
        /// DescriptionTextBlock loaded event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">the event data</param>
        private void DescriptionTextBlockLoaded(object sender, EventArgs e)
        {
            // This runs once per load of the description TextBlock, with a height limit of 40.
            FlyoutControlUtilities.AddEllipsis(this.description, MaxDescriptionHeight);
        }

        /// <summary>
        /// MouseEnter event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">The mouse event data</param>
        private void ItemMouseEnter(object sender, MouseEventArgs e)
        {
            this.SimulateMouseEnter();
        }

        /// <summary>
        /// MouseLeave event handler
        /// </summary>
        /// <param name="sender">the item that raised the event</param>
        /// <param name="e">The mouse event data</param>
        private void ItemMouseLeave(object sender, MouseEventArgs e)
        {
            // The picture returns to "Unselected" on leave. The item's own "Selected" visual state
            // is left as it is.
            this.flyoutImageViewer.TransitionToUnselectedState();
        }
    }
}
#pragma warning restore 1591
