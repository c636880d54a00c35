/*
 * Contract for checking that a URL is reachable and opening it.
 */
namespace HP.UIShell.Utility
{
    public interface IWebLauncher
    {
        bool LaunchSite(string url);

        bool CanConnectToSite(string url);
    }
}
