/*
 * Asks whether data may be transmitted and whether the user should be notified, and records the
 * choice in App.transmitApproved and App.notifyTransmission when Continue is clicked.
 */
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace RALNELIA
{
    /// <summary>
    /// Interaction logic for TransNotification.xaml
    /// </summary>
    public partial class TransNotification : Window
    {
        /// <summary>
        /// Cleared at the end of the constructor, so Checked events raised during
        /// InitializeComponent do not enable TransContinue.
        /// </summary>
        public bool initForm = true;

        public TransNotification()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }
            initForm = false;
        }

        private void TransChoices_Checked(object sender, RoutedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            this.TransContinue.IsEnabled = true;
        }

        private void TransContinue_Click(object sender, RoutedEventArgs e)
        {
            // TransNoShow sets notify true and approved false. TransYesNoShow sets notify false
            // and approved true. TransYesShow sets both true. If none is checked, both App values
            // keep their previous state.
            if ((bool)TransNoShow.IsChecked)
            {
                App.notifyTransmission = true;
                App.transmitApproved = false;
            }
            else
            {
                if ((bool)TransYesNoShow.IsChecked)
                {
                    App.notifyTransmission = false;
                    App.transmitApproved = true;
                }
                else if ((bool)TransYesShow.IsChecked)
                {
                    App.transmitApproved = true;
                    App.notifyTransmission = true;
                }
            }
            this.Close(); 
        }
    }
}
