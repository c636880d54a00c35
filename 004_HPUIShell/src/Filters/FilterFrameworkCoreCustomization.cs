/*
 * Wraps Caliburn.Micro's action invocation so that methods marked [SetBusy] flag their ICanBeBusy
 * target while they run, and methods marked [Async] run on a thread-pool task. Hook replaces the
 * global ActionMessage.InvokeAction, keeps the previous delegate and calls it from inside the
 * wrapper. It must run before any action fires, and each further call adds another wrapping layer.
 */
using System;
using System.Threading.Tasks;

namespace Caliburn.Micro.Recipes.Filters.Framework
{
    /// <summary>
    /// Makes the action invocation honour [SetBusy] and [Async].
    /// </summary>
    public static class FilterFrameworkCoreCustomization
    {
        public static void Hook()
        {
            // Captured before the assignment below, because reading InvokeAction inside the lambda
            // would make the wrapper call itself.
            Action<ActionExecutionContext> invoke = ActionMessage.InvokeAction;

            ActionMessage.InvokeAction = context =>
            {
                ICanBeBusy busy = context.Method.IsDefined(typeof(SetBusyAttribute), true) ? context.Target as ICanBeBusy : null;
                if (busy != null)
                {
                    busy.IsBusy = true;
                }

                Action run = () =>
                {
                    try
                    {
                        invoke(context);
                    }
                    finally
                    {
                        // The reset sits inside run's finally block, so on the [Async] path busy
                        // stays set until the background action ends or throws.
                        if (busy != null)
                        {
                            busy.IsBusy = false;
                        }
                    }
                };

                if (context.Method.IsDefined(typeof(AsyncAttribute), true))
                {
                    // Nothing waits for the background action, so its exception is logged here.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            run();
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetLog(typeof(FilterFrameworkCoreCustomization)).Error(ex);
                        }
                    });
                }
                else
                {
                    run();
                }
            };
        }
    }
}
