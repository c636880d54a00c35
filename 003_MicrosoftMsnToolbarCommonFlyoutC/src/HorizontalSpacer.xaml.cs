namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows.Controls;

    /// <summary>
    /// A spacing control with a specified height.  Horizontal alignment is NOT specified.
    /// </summary>
    [System.CLSCompliant(false)]
    public partial class HorizontalSpacer : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the HorizontalSpacer class.
        /// </summary>
        public HorizontalSpacer()
        {
            // The height is fixed at 8 in the XAML; the width follows the parent's layout.
            InitializeComponent();
        }
    }
}
