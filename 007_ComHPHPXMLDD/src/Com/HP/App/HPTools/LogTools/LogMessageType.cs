namespace Com.HP.App.HPTools.LogTools
{
    /// <summary>
    /// How much a log message matters; None marks a message that carries no level.
    /// </summary>
    public enum LogMessageType
    {
        None,
        Debug,
        Information,
        Normal,
        Important
    }
}
