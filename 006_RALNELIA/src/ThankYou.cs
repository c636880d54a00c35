using System.Threading;
using System.Windows;

namespace RALNELIA
{
    /// <summary>
    /// Interaction logic for ThankYou.xaml
    /// </summary>
    public partial class ThankYou : Window
    {
        public ThankYou()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }
        }

        /// <summary>
        /// Future studies are asked about only when the user agreed to take part in them. As in
        /// QuestionsPage1, the next window exists before this one closes, so the application never
        /// runs out of windows (and shuts down) in between.
        /// </summary>
        private void FinishButton_Click(object sender, RoutedEventArgs e)
        {
            App.notifyTransmission = (bool)this.ThanksNotifyCheckbox.IsChecked;
            App.futureParticipate = (bool)this.ThanksParticipateCheckbox.IsChecked;
            if (App.futureParticipate)
            {
                FutureStudies futureDialog = new FutureStudies();
                this.Close();
                futureDialog.ShowDialog();
            }
            else
            {
                this.Close();
            }
        }
    }
}
