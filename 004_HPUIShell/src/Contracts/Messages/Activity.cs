/*
 * The activities a page can ask the shell to carry out.
 */
namespace Contracts.Messages
{
    public enum Activity
    {
        GoToWebSite
    }
}
