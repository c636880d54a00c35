namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    /// <summary>
    /// Override to TextBox to enable hyperlinks with Tab key.
    /// </summary>
    public class TextBoxClickEnabled : System.Windows.Controls.TextBox
    {
        /// <summary>
        /// Overide to disable MouseLeftButtonDown to enable hyperlinks with Tab.
        /// </summary>
        /// <param name="e">MouseButtonEventArgs parameter.</param>
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // The base handler marks the press as handled. Clearing the flag lets the event keep
            // routing to parent elements.
            e.Handled = false;
        }

        /// <summary>
        /// Override to disable MouseLeftButtonUp to enable hyperlinks with Tab.
        /// </summary>
        /// <param name="e">MouseButtonEventArgs parameter.</param>
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // The button release is treated the same way.
            e.Handled = false;
        }
    }
}
