using System;

namespace Caliburn.Micro.Recipes.Filters.Framework
{
    /// <summary>
    /// Runs the action off the UI thread.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AsyncAttribute : Attribute
    {
    }
}
