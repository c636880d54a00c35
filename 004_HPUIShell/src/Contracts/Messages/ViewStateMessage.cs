namespace Contracts.Messages
{
    /// <summary>
    /// A page's state, published to the shell.
    /// </summary>
    public class ViewStateMessage
    {
        public State CurrentState { get; set; }
    }
}
