// Part of the stand-in for the toolbar platform (stubs/host): the local branch event manager
// (LOCALBRANCHEVENTMGR) and the proxies of managed listeners. Fire calls back every listener
// subscribed to a node type, namespace and event id, by the callback name it subscribed with.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Browser;

namespace PlatformHost
{
    public sealed class EventManager : HostObject
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public EventManager()
            : base("LOCALBRANCHEVENTMGR", "LOCALBRANCHEVENTMGR")
        {
            this.On("Subscribe", a => this.subscriptions.Add(new Subscription(a, false)));
            this.On("Notify_Subscribe", a => this.subscriptions.Add(new Subscription(a, true)));
            this.On("Unsubscribe", a => this.subscriptions.RemoveAll(s => !s.Notify && s.Matches(a)));
            this.On("Notify_Unsubscribe", a => this.subscriptions.RemoveAll(s => s.Notify && s.Matches(a)));
            this.On("UnsubscribeAll", a => this.subscriptions.RemoveAll(s => s.Proxy == a[0]));
            this.On("Notify_Broadcaster", a => new HostObject((string)a[0], (string)a[1]));
        }

        /// <summary>Gets the number of live subscriptions (events and notifications).</summary>
        public int Count
        {
            get { return this.subscriptions.Count; }
        }

        public void Fire(string nodeType, string nameSpace, int eventId, params object[] args)
        {
            object[] key = { null, nodeType, nameSpace, eventId };
            foreach (Subscription s in this.subscriptions.Where(s => !s.Notify && s.Matches(key)).ToList())
            {
                s.Proxy.Call(s.Callback, args);
            }
        }

        private sealed class Subscription
        {
            internal Subscription(object[] a, bool notify)
            {
                this.Proxy = (RemoteObjectProxy)a[0];
                this.NodeType = (string)a[1];
                this.Namespace = (string)a[2];
                this.EventId = Int(a[3]);
                this.Callback = (string)a[4];
                this.Notify = notify;
            }

            internal RemoteObjectProxy Proxy { get; private set; }

            internal string NodeType { get; private set; }

            internal string Namespace { get; private set; }

            internal int EventId { get; private set; }

            internal string Callback { get; private set; }

            internal bool Notify { get; private set; }

            /// <summary>Same node type, namespace and id, and the same proxy unless a[0] is null.</summary>
            internal bool Matches(object[] a)
            {
                return (a[0] == null || a[0] == this.Proxy) && (string)a[1] == this.NodeType
                    && (string)a[2] == this.Namespace && Int(a[3]) == this.EventId;
            }
        }
    }

    /// <summary>What CreateManagedRemoteObject returns: it calls the managed listener registered for script under its key.</summary>
    public sealed class RemoteObjectProxy : HostObject
    {
        private string scriptKey;

        public RemoteObjectProxy()
            : base("MANAGEDREMOTEOBJECT", null)
        {
            this.On("Register", a => this.scriptKey = (string)a[0]);
            this.On("Unregister", a => this.scriptKey = null);
        }

        public object Call(string method, object[] args)
        {
            ScriptObject listener = this.scriptKey == null ? null : HtmlPage.GetScriptableObject(this.scriptKey);
            return listener == null ? null : listener.Invoke(method, args);
        }
    }
}
