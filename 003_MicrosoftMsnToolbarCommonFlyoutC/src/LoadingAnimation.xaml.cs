namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Provides a loading animation with eight cycling dots.
    /// </summary>
    public partial class LoadingAnimation : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the LoadingAnimation class.
        /// </summary>
        public LoadingAnimation()
        {
            this.InitializeComponent();

            // Start in hidden state.
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Gets the dot animation, kept in the control's resources under its key.
        /// </summary>
        private Storyboard LoadingStoryboard
        {
            get { return (Storyboard)this.Resources["LoadingStoryboard"]; }
        }

        /// <summary>
        /// Shows the control and begins the animation to cycle eight dots.
        /// </summary>
        public void StartAnimation()
        {
            // Visibility serves as the running flag, so repeated calls do not restart the
            // storyboard mid-cycle.
            if (this.Visibility == Visibility.Collapsed)
            {
                this.Visibility = Visibility.Visible;
                this.LoadingStoryboard.Begin(this, true);
            }
        }

        /// <summary>
        /// Stops the dot animation and hides the control.
        /// </summary>
        public void StopAnimation()
        {
            // This matches the guard in StartAnimation, so start and stop calls may be repeated in
            // any order.
            if (this.Visibility == Visibility.Visible)
            {
                this.Visibility = Visibility.Collapsed;
                this.LoadingStoryboard.Stop(this);
            }
        }
    }
}
