// Stand-in for Silverlight's HTML bridge (System.Windows.Browser). ScriptObject is what script
// hands to managed code; HtmlPage keeps the objects registered for script and lets the page's
// script (here: the host) reach them by key. Calls into a registered object go to its public
// scriptable methods by name, with script numbers (double) converted to the parameter types.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace System.Windows.Browser
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, Inherited = true)]
    public sealed class ScriptableMemberAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
    public sealed class ScriptableTypeAttribute : Attribute
    {
    }

    public class ScriptObject
    {
        protected ScriptObject()
        {
        }

        public virtual object Invoke(string name, params object[] args)
        {
            // In this stub every call on a plain ScriptObject throws an InvalidOperationException
            // naming the member, whereas Silverlight's Invoke calls that member on the script
            // object.
            throw new InvalidOperationException(name);
        }
    }

    public static class HtmlPage
    {
        private static readonly Dictionary<string, ScriptObject> registered = new Dictionary<string, ScriptObject>();

        public static void RegisterScriptableObject(string scriptKey, object instance)
        {
            if (scriptKey == null || instance == null)
            {
                throw new ArgumentNullException(scriptKey == null ? "scriptKey" : "instance");
            }

            lock (registered)
            {
                registered[scriptKey] = new ManagedObject(instance);
            }
        }

        /// <summary>Script side: the object registered under scriptKey (plugin.Content.scriptKey), or null.</summary>
        public static ScriptObject GetScriptableObject(string scriptKey)
        {
            ScriptObject so;
            lock (registered)
            {
                registered.TryGetValue(scriptKey, out so);
            }

            return so;
        }

        private sealed class ManagedObject : ScriptObject
        {
            private readonly object instance;

            internal ManagedObject(object instance)
            {
                this.instance = instance;
            }

            public override object Invoke(string name, params object[] args)
            {
                args = args ?? new object[0];
                Type type = this.instance.GetType();
                bool allPublic = type.IsDefined(typeof(ScriptableTypeAttribute), true);
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (m.Name != name || ps.Length != args.Length ||
                        !(allPublic || m.IsDefined(typeof(ScriptableMemberAttribute), true)))
                    {
                        continue;
                    }

                    object[] converted = new object[args.Length];
                    for (int i = 0; i < args.Length; i++)
                    {
                        Type t = ps[i].ParameterType;
                        converted[i] = args[i] == null || t.IsInstanceOfType(args[i]) ? args[i]
                            : t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(args[i], CultureInfo.InvariantCulture))
                            : Convert.ChangeType(args[i], t, CultureInfo.InvariantCulture);
                    }

                    try
                    {
                        return m.Invoke(this.instance, converted);
                    }
                    catch (TargetInvocationException ex)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                }

                throw new MissingMethodException(type.FullName, name);
            }
        }
    }
}
