using System.Windows.Controls;

namespace DirectPrint.Views
{
    /// <summary>
    /// Interaction logic for DirectPrintView.xaml
    /// </summary>
    public partial class DirectPrintView : UserControl
    {
        public DirectPrintView()
        {
            InitializeComponent();
        }
    }
}
