using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Navigation;

namespace RALNELIA
{
    /// <summary>
    /// Interaction logic for OptIn.xaml
    /// </summary>
    public partial class OptIn : Window
    {
        public OptIn()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }

            // Stays false if the window is closed without a choice, so Main records that the
            // prompt was not answered and the scheduler asks again.
            App.passOptInPg = false;
        }

        private void hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void ParticipateButton_Click(object sender, RoutedEventArgs e)
        {
            App.passOptInPg = true;
            QuestionsPage1 questionsDialog = new QuestionsPage1();
            this.Close();
            questionsDialog.ShowDialog();
        }

        private void RemindButton_Click(object sender, RoutedEventArgs e)
        {
            App.passOptInPg = true;
            App.remindOptIn = true;
            this.Close();
        }

        private void DeclineButton_Click(object sender, RoutedEventArgs e)
        {
            App.passOptInPg = true;
            App.declineOptIn = true;
            this.Close();
        }
    }
}
