namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;

    [System.CLSCompliant(false)]
    public partial class StandardFlyout : UserControl, IMouseWheelHandler
    {
        /// <summary>
        /// Initializes a new instance of the StandardFlyout class.
        /// </summary>
        public StandardFlyout()
        {
            this.InitializeComponent();
            // Focus that lands anywhere in the header is redirected to the title button; see
            // Header_GotFocus.
            this.header.GotFocus += new RoutedEventHandler(this.Header_GotFocus);
        }

        /// <summary>
        /// Gets the FooterContentControl.
        /// </summary>
        public ContentControl FooterContentControl
        {
            get { return this.footerContentControl; }
        }

        /// <summary>
        /// Gets the HeaderControl control.
        /// </summary>
        public Header HeaderControl
        {
            get { return this.header; }
        }

        /// <summary>
        /// Gets the ListBox associated with VerticalTabs.
        /// </summary>
        public ListBox VerticalTabsListBox
        {
            get { return this.verticalTabs.VerticalTabsListBox; }
        }

        /// <summary>
        /// Gets or sets the flyout content.
        /// </summary>
        public ContentControl FlyoutContentControl
        {
            get { return this.contentControl; }
            set
            {
                ReplaceInParent(this.contentControl, value);
                this.contentControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visibility of the AlertMessage control.
        /// </summary>
        public Visibility AlertMessageControlVisibility
        {
            get { return this.alertMessage.Visibility; }
            set { this.alertMessage.Visibility = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility of the VerticalTabs.
        /// </summary>
        public Visibility VerticalTabsVisibility
        {
            get { return this.verticalTabs.Visibility; }
            set { this.verticalTabs.Visibility = value; }
        }

        /// <summary>
        /// Gets the VerticalTabsHeaderContentControl.
        /// </summary>
        public ContentControl VerticalTabsHeaderContentControl
        {
            get { return this.verticalTabsHeaderContentControl; }
        }

        /// <summary>
        /// Gets or sets the Visibility of the VerticalTabsHeaderGrid.
        /// </summary>
        public Visibility VerticalTabsHeaderGridVisibility
        {
            // This grid holds both the tabs header and the tabs, so hiding it hides both.
            // VerticalTabsVisibility hides only the tabs.
            get { return this.verticalTabsHeaderGrid.Visibility; }
            set { this.verticalTabsHeaderGrid.Visibility = value; }
        }

        /// <summary>
        /// Gets Alert Message Control height.
        /// </summary>
        public double AlertMessageControlHeight
        {
            // Returns the set Height (30 in the XAML) even while the alert is collapsed. Callers
            // that size the layout must check AlertMessageControlVisibility themselves.
            get { return this.alertMessage.Height; }
        }

        /// <summary>
        /// Gets AlertTitleControl.
        /// </summary>
        public TextBlock AlertTitleControl
        {
            get { return this.alertTitle; }
        }

        /// <summary>
        /// For use with accessibility.  Sets focus on the flyout title bar, so that other accessible controls
        /// relative to the title bar (such as the alert control) appear in the focus order in the correct sequence.
        /// </summary>
        /// <param name="sender">Information about the control raising the GotFocus event.</param>
        /// <param name="e">The event args.</param>
        private void Header_GotFocus(object sender, RoutedEventArgs e)
        {
            // GotFocus bubbles from any part of the header, such as the icon area. Moving focus to
            // the title button keeps the tab order starting from the title.
            if (this.header.TitleButton != null)
            {
                this.header.TitleButton.Focus();
            }
        }

        /// <summary>
        /// Puts the new content control where the old one sits in the visual tree.
        /// </summary>
        /// <param name="oldControl">The control currently shown.</param>
        /// <param name="newControl">The control to show in its place.</param>
        private static void ReplaceInParent(ContentControl oldControl, ContentControl newControl)
        {
            if (oldControl == null || newControl == null || object.ReferenceEquals(oldControl, newControl))
            {
                return;
            }

            Panel panel = oldControl.Parent as Panel;
            if (panel != null)
            {
                int index = panel.Children.IndexOf(oldControl);
                Grid.SetRow(newControl, Grid.GetRow(oldControl));
                Grid.SetColumn(newControl, Grid.GetColumn(oldControl));
                Grid.SetRowSpan(newControl, Grid.GetRowSpan(oldControl));
                Grid.SetColumnSpan(newControl, Grid.GetColumnSpan(oldControl));
                panel.Children.RemoveAt(index);
                panel.Children.Insert(index, newControl);
            }
        }

        #region IMouseWheelHandler Members

        /// <summary>
        /// The delta goes first to the content, if that content handles wheel events, and then
        /// always to the tabs. Both may scroll from one wheel movement.
        /// </summary>
        public void HandleMouseWheelEvent(double delta)
        {
            IMouseWheelHandler mouseWheelHandlerContent = this.contentControl.Content as IMouseWheelHandler;
            if (mouseWheelHandlerContent != null)
            {
                mouseWheelHandlerContent.HandleMouseWheelEvent(delta);
            }

            this.verticalTabs.HandleMouseWheelEvent(delta);
        }

        #endregion
    }
}
