namespace Contracts.Messages
{
    /// <summary>
    /// An activity a page asks the shell to carry out, e.g. opening the web site in ActivityData.
    /// </summary>
    public class ActivityMessage
    {
        public Activity CurrentActivity { get; set; }

        public string ActivityData { get; set; }
    }
}
