/*
 * Lifecycle states shared by ShellStateMessage and ViewStateMessage.
 */
namespace Contracts.Messages
{
    public enum State
    {
        Loaded,
        SaveProgress,
        SaveFinished,
        Error,
        Ready
    }
}
