using System.Threading;
using System.Windows;

namespace RALNELIA
{
    /// <summary>
    /// Interaction logic for OptOut.xaml. Continue (a cancel button) and closing the window keep the
    /// user opted in; only Stop sets declineOptIn.
    /// </summary>
    public partial class OptOut : Window
    {
        public OptOut()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }
        }

        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            App.declineOptIn = true;
            this.Close();
        }
    }
}
