namespace Contracts.Messages
{
    /// <summary>
    /// The shell's state, published to the pages.
    /// </summary>
    public class ShellStateMessage
    {
        public State CurrentState { get; set; }

        public bool IsDisabled { get; set; }
    }
}
