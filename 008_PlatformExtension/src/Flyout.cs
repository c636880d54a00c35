namespace PlatformExtension
{
    /// <summary>
    /// A flyout window of the application; the native host shows and closes it.
    /// </summary>
    public class Flyout
    {
        public Flyout(string data)
        {
            this.Data = data;
        }

        /// <summary>
        /// Gets the per-flyout data the flyout was created with.
        /// </summary>
        public string Data { get; private set; }

        /// <summary>
        /// Asks the native host to close the open flyout.
        /// </summary>
        public static void Close()
        {
            PlatformApplicationBase.NativeApp.Invoke("CloseFlyout");
        }
    }
}
