namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Vertical tabs items.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class VerticalTabsItem : ListBoxItem
    {
        /// <summary>
        /// The type.
        /// </summary>
        private string type;

        /// <summary>
        /// The Category.
        /// </summary>
        private string category;

        /// <summary>
        /// The data.
        /// </summary>
        private object data;

        /// <summary>
        /// Initializes a new instance of the VerticalTabsItem class.
        /// </summary>
        public VerticalTabsItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the title of the tab item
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
        /// Gets or sets the type associated with the tab item
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }

            // Setting Type does not change what the tab shows.
            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Gets or sets the data of the tab item.
        /// </summary>
        public object Data
        {
            get
            {
                return this.data;
            }

            // Stored as given, for callers to read back.
            set
            {
                this.data = value;
            }
        }

        /// <summary>
        /// Sets the number of new items.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Refraining from adding get.")]
        public int NewItemsNumber
        {
            // There is no getter. The count is not stored anywhere apart from the badge text.
            set
            {
                // A positive count shows the badge with the number; zero or a negative value hides
                // it.
                if (value > 0)
                {
                    this.recommendedItems.Visibility = Visibility.Visible;
                    this.newItemsNumber.Text = value.ToString();
                }
                else
                {
                    // The old number stays in the text while the badge is hidden, and is replaced
                    // the next time a positive count arrives.
                    this.recommendedItems.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets or sets the category
        /// </summary>
        public string Category
        {
            get
            {
                return this.category;
            }

            set
            {
                this.category = value;
            }
        }

        /// <summary>
        /// Creates automation peer for this element.
        /// </summary>
        /// <returns>The UI element automation peer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // The peer derives from the list item peer, so the tab keeps list item behaviour for
            // screen readers.
            return new VerticalTabsItemAutomationPeer(this);
        }
    }
}
