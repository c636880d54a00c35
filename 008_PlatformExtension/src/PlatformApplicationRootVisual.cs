using System.Windows.Controls;

namespace PlatformExtension
{
    /// <summary>
    /// Main UI container of a platform application; the controls of its instances go into Children.
    /// </summary>
    public class PlatformApplicationRootVisual : Panel
    {
        /// <summary>
        /// Removes every control of the instance.
        /// </summary>
        public void Clear()
        {
            this.Children.Clear();
        }
    }
}
