namespace HP.UIShell.Contracts
{
    /// <summary>
    /// The root view model the bootstrapper shows.
    /// </summary>
    public interface IShell
    {
    }
}
