namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows.Controls;

    /// <summary>
    /// Vertical spacer.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CLS", Justification = "Use cls throughout.")]
    [CLSCompliant(false)]
    public partial class VerticalSpacer : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the VerticalSpacer class.
        /// </summary>
        public VerticalSpacer()
        {
            // No size or behaviour is set in code; InitializeComponent supplies the whole
            // appearance.
            this.InitializeComponent();
        }
    }
}
