using System.Windows.Controls;

namespace HP.UIShell.Views
{
    /// <summary>
    /// Interaction logic for DialogView.xaml
    /// </summary>
    public partial class DialogView : UserControl
    {
        /// <summary>
        /// This is the overlay dialog bound to the window's DataContext, which is the shell view
        /// model.
        /// </summary>
        public DialogView()
        {
            InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The caret is saved because replacing Text moves it. The spaces become U+00A0, and
            // SendPassword converts them back.
            TextBox textBox = (TextBox)sender;

            // Store the current caret index since it's going to get
            // reset by the following assignment.
            int caretIndex = textBox.CaretIndex;

            // Convert spaces to a non-breaking space, in order to
            // fix a problem with the spaces not being exported after
            // being entered in the textbox.
            //
            // U+00A0 - non-breaking space
            textBox.Text = textBox.Text.Replace(' ', '\u00A0');

            // Restore the caret index that was stored above.
            textBox.CaretIndex = caretIndex;
        }
    }
}
