/*
 * Collects the closing contact choices for the wizard. The window's two checkboxes write
 * App.futureContact and App.futureAssociate as they are checked, and a SafeTextBox built in the
 * constructor holds the e-mail address. The Finished button copies that text to App.futureEmail
 * only when App.futureContact is already true, so the checkbox event must have run first.
 * SafeTextBox wraps its focus and mouse overrides so that a NullReferenceException from the base
 * TextBox is traced instead of thrown, and on keyboard focus it puts the caret at the start.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Diagnostics;

namespace RALNELIA
{
    /// <summary>
    /// Each override calls the base handler inside try and logs through Trace. Only
    /// NullReferenceException is swallowed; any other exception still propagates to the caller.
    /// </summary>
    internal class SafeTextBox : TextBox
    {
        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                base.OnGotKeyboardFocus(e);
                Trace.WriteLine("SafeTextBox OnGotKeyboardFocus");
            }
            catch (NullReferenceException)
            {
                Trace.WriteLine("NullReferenceException caught in SafeTextBox OnGotKeyboardFocus");
            }
            finally
            {
                // This runs in finally, so the caret moves to index 0 whether or not the base call
                // threw.
                this.CaretIndex = 0; // Set caret to beginning of string
            }
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                Trace.WriteLine("SafeTextBox OnMouseDown");
            }
            catch (NullReferenceException)
            {
                Trace.WriteLine("NullReferenceException caught in SafeTextBox OnMouseDown");
            }
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            try
            {
                base.OnGotFocus(e);
                Trace.WriteLine("SafeTextBox OnGotFocus");
            }
            catch (NullReferenceException)
            {
                Trace.WriteLine("NullReferenceException caught in SafeTextBox OnGotFocus");
            } 
        }
    }

    /// <summary>
    /// Interaction logic for FutureStudies.xaml
    /// </summary>
    public partial class FutureStudies : Window
    {
        private SafeTextBox CustEmailEntry;

        public FutureStudies()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }

            // The e-mail box is created in code rather than markup and placed in FutureStudiesGrid
            // with a fixed margin. FinishedButton_Click reads its Text through this field.
            CustEmailEntry = new SafeTextBox();
            CustEmailEntry.Margin = new Thickness(63, 212, 217, 200);
            this.FutureStudiesGrid.Children.Add(CustEmailEntry);
        }

        private void hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void FutureContactCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            App.futureContact = (bool)this.FutureContactCheckbox.IsChecked;
        }

        private void FutureAssociateCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            App.futureAssociate = (bool)this.FutureAssociateCheckbox.IsChecked;
        }

        private void FinishedButton_Click(object sender, RoutedEventArgs e)
        {
            if (App.futureContact)
            {
                App.futureEmail = CustEmailEntry.Text;
            }
            this.Close();
        }
    }
}
