// Part of the stand-in for the toolbar platform (stubs/host): a native script object, or an object
// directory node, that answers by name through Invoke. Numbers go back to managed code as double.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Browser;

namespace PlatformHost
{
    public class HostObject : ScriptObject
    {
        private readonly Dictionary<string, Func<object[], object>> members = new Dictionary<string, Func<object[], object>>();

        public HostObject(string type, string nameSpace)
        {
            this.Type = type;
            this.Namespace = nameSpace;
            this.Children = new List<HostObject>();
        }

        public string Type { get; private set; }

        public string Namespace { get; private set; }

        public List<HostObject> Children { get; private set; }

        public HostObject On(string name, Func<object[], object> member)
        {
            this.members[name] = member;
            return this;
        }

        public HostObject On(string name, Action<object[]> member)
        {
            return this.On(name, a => { member(a); return null; });
        }

        public override object Invoke(string name, params object[] args)
        {
            Func<object[], object> member;
            if (!this.members.TryGetValue(name, out member))
            {
                throw new MissingMethodException(this.Type, name);
            }

            return member(args ?? new object[0]);
        }

        internal static int Int(object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
