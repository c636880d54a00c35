namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;

    [System.CLSCompliant(false)]
    public partial class ExpandableWindow : UserControl, System.IDisposable
    {
        /// <summary>
        /// The width of the expansion area when expanded.
        /// </summary>
        public const double ExpansionWidth = 200d;

        /// <summary>
        /// Initializes a new instance of the ExpandableWindow class.
        /// </summary>
        public ExpandableWindow()
        {
            this.InitializeComponent();

            // The window's own Close and the expansion's CloseWindowWithExpansion both go to
            // FireCloseWindow. Subscribers therefore see a single Close event, whichever part was
            // closed.
            this.windowObject.Close += new WindowObject.CloseWindow(this.FireCloseWindow);
            this.windowExpansion.Collapse += new WindowExpansion.CollapseExpansion(this.FireCollapseExpansion);
            this.windowExpansion.CloseWindowWithExpansion += new System.Action(this.FireCloseWindow);
        }

        /// <summary>
        /// Delegate to handle the close window event.
        /// </summary>
        public delegate void CloseWindow();

        /// <summary>
        /// Delegate to handle the collapse expansion event.
        /// </summary>
        public delegate void CollapseExpansion();

        /// <summary>
        /// Event handler that is raised when a window is closed.
        /// </summary>
        public event CloseWindow Close;

        /// <summary>
        /// Event handler that is raised when a window is collapsed.
        /// </summary>
        public event CollapseExpansion Collapse;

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
        /// Gets the loading animation.
        /// </summary>
        public LoadingAnimation LoadingAnimaion
        {
            get
            {
                return this.windowObject.LoadingAnimation;
            }
        }

        /// <summary>
        /// Gets or sets the window expansion content.
        /// </summary>
        public ContentControl WindowExpansionContent
        {
            get
            {
                return this.windowExpansion.windowContent;
            }

            set
            {
                this.windowExpansion.windowContent = value;
            }
        }

        /// <summary>
        /// Gets the close button.
        /// </summary>
        public System.Windows.Controls.Button CloseButton
        {
            get { return this.windowObject.windowButtonClose; }
        }

        /// <summary>
        /// Gets or sets the close button tool tip.
        /// </summary>
        public string CloseButtonToolTip
        {
            get
            {
                return this.windowObject.CloseButtonToolTip;
            }

            set
            {
                this.windowObject.CloseButtonToolTip = value;
            }
        }

        /// <summary>
        /// Gets the collapse button.
        /// </summary>
        public System.Windows.Controls.Button CollapseButton
        {
            get { return this.windowExpansion.collapseButton; }
        }

        /// <summary>
        /// Gets a value indicating whether the window is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                // The expanded state comes from the width alone. The XAML starts the expansion at
                // 0, ExpandWindow sets ExpansionWidth (200) and CollapseWindow sets it back to 0.
                return this.windowExpansion.Width > 0;
            }
        }

        /// <summary>
        /// Expands the window.
        /// </summary>
        public void ExpandWindow()
        {
            // The expansion sits in an Auto-width column to the left of the window, so this widens
            // the whole control by 200 pixels.
            this.windowExpansion.Width = ExpansionWidth;
        }

        /// <summary>
        /// Collapses the window.
        /// </summary>
        public void CollapseWindow()
        {
            // A width of 0 hides the expansion but keeps its content, so a later ExpandWindow
            // shows the same content again.
            this.windowExpansion.Width = 0;
        }

        /// <summary>
        /// Frees resources held by this object.
        /// </summary>
        public void Dispose()
        {
            // A new delegate instance removes the earlier one, because delegates compare equal by
            // target and method.
            this.windowObject.Close -= new WindowObject.CloseWindow(this.FireCloseWindow);
        }

        /// <summary>
        /// Overriden method of UIElement called by framework to get the AutomationPeer for this class.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // This is where you specify the new peer class.
            return new ExpandableWindowAutomationPeer(this);
        }

        /// <summary>
        /// Raises a Close event.
        /// </summary>
        private void FireCloseWindow()
        {
            // Close is null until a subscriber attaches.
            if (this.Close != null)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Raises a Collapse event.
        /// </summary>
        private void FireCollapseExpansion()
        {
            // Only the event is raised here; the width is not changed. Subscribers decide whether
            // to call CollapseWindow.
            if (this.Collapse != null)
            {
                this.Collapse();
            }
        }   
    }
}
