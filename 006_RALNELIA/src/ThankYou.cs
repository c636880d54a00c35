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
        /// Future studies are asked about only when the user agreed to take part in them.
        /// </summary>
        private void FinishButton_Click(object sender, RoutedEventArgs e)
        {
            App.notifyTransmission = (bool)this.ThanksNotifyCheckbox.IsChecked;
            App.futureParticipate = (bool)this.ThanksParticipateCheckbox.IsChecked;
            this.Close();
            if (App.futureParticipate)
            {
                FutureStudies futureDialog = new FutureStudies();
                futureDialog.ShowDialog();
            }
        }
    }
}
