using System;

namespace Caliburn.Micro.Recipes.Filters.Framework
{
    /// <summary>
    /// Sets the target's ICanBeBusy.IsBusy while the action runs (till its end when it is [Async]).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SetBusyAttribute : Attribute
    {
    }
}
