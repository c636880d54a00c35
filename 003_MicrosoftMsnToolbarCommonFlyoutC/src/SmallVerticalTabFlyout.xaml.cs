namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    [System.CLSCompliant(false)]
    public partial class SmallVerticalTabFlyout : UserControl, IMouseWheelHandler
    {
        public SmallVerticalTabFlyout()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the header
        /// </summary>
        public Header HeaderControl
        {
            get { return this.header; }
        }

        /// <summary>
        /// Gets the VerticalTabsListBox.
        /// </summary>
        public ListBox VerticalTabsListBox
        {
            get { return this.verticalTabs.VerticalTabsListBox; }
        }

        /// <summary>
        /// Gets the FlyoutContentControl.
        /// </summary>
        public ContentControl FlyoutContentControl
        {
            get { return this.contentControl; }
        }

        /// <summary>
        /// Gets the footer.
        /// </summary>
        public ContentControl FooterContentControl
        {
            // This returns a plain ContentControl, not a Footer. Callers place the footer into its
            // Content.
            get { return this.footer; }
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
        /// <summary>
        /// Overriden method of FrameworkElement called by framework to get the AutomationPeer for this class.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // This is where you specify the new peer class.
            return new SmallVerticalTabFlyoutAutomationPeer(this);
        }
    }
}
