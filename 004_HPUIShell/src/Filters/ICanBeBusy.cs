namespace Caliburn.Micro.Recipes.Filters.Framework
{
    /// <summary>
    /// A view model whose IsBusy a [SetBusy] action sets while it runs.
    /// </summary>
    public interface ICanBeBusy
    {
        bool IsBusy { get; set; }
    }
}
