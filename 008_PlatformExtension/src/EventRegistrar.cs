using System;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Component supporting the EventRegistrar object.
    /// </summary>
    public class EventRegistrar : IDisposable
    {
        /// <summary>
        /// An instance of the native event registrar instance.
        /// </summary>
        private ScriptObject nativeLocalEventManager;

        /// <summary>
        /// An instance of the native host instance.
        /// </summary>
        private NativeHost host;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventRegistrar"/> class.
        /// </summary>
        public EventRegistrar()
        {
            // Captures the static host; the registrar must be created after PlatformLoaded has
            // run.
            this.host = PlatformApplicationBase.NativeHost;

            // Find the Host/LocalEventManager
            ScriptObject nodeHost = this.host.ObjectDirectory.FindNode(
                "HOST", "MSVDS/Server/Host");

            // If the host node is missing, nodeHost is null and is still passed on, so the event
            // manager lookup decides the outcome; a null manager makes every later call throw.
            this.nativeLocalEventManager = this.host.ObjectDirectory.FindChild(
                nodeHost, "LOCALBRANCHEVENTMGR", "LOCALBRANCHEVENTMGR");
        }

        /// <summary>
        /// Subscribe to a platform event.
        /// </summary>
        /// <param name="listener">The object to notify.</param>
        /// <param name="callbackMethodName">The name of the method to call on the listener for notifications.</param>
        /// <param name="nodeType">The node type being listened to.</param>
        /// <param name="nameSpace">The node's namespace.</param>
        /// <param name="eventId">The platform event code.</param>
        public void Subscribe(ManagedRemoteObject listener, string callbackMethodName, string nodeType, string nameSpace, int eventId)
        {
            // The order of these arguments is the order the native Subscribe expects; the callback
            // name comes last, after the event id.
            object[] args = 
            {
                listener.NativeObjectProxy,
                nodeType,
                nameSpace,
                eventId,
                callbackMethodName
            };

            this.nativeLocalEventManager.Invoke("Subscribe", args);
        }

        /// <summary>
        /// Unsubscribe to a platform event.
        /// </summary>
        /// <param name="listener">The object being notified.</param>
        /// <param name="nodeType">The node type being listened to.</param>
        /// <param name="nameSpace">The node's namespace.</param>
        /// <param name="eventId">The platform event code.</param>
        public void Unsubscribe(ManagedRemoteObject listener, string nodeType, string nameSpace, int eventId)
        {
            // Same order as Subscribe, without the callback name.
            object[] args = 
            {
                listener.NativeObjectProxy,
                nodeType,
                nameSpace,
                eventId
            };

            this.nativeLocalEventManager.Invoke("Unsubscribe", args);
        }

        /// <summary>
        /// Unsubscribe to all platform events.
        /// </summary>
        /// <param name="listener">The object being notified.</param>
        public void UnsubscribeAll(ManagedRemoteObject listener)
        {
            object[] args = 
            {
                listener.NativeObjectProxy
            };

            this.nativeLocalEventManager.Invoke("UnsubscribeAll", args);
        }

        /// <summary>
        /// Subscribe to the Notification Manager.
        /// </summary>
        /// <param name="listener">The object to notify.</param>
        /// <param name="callbackMethodName">The name of the method to call on the listener for notifications.</param>
        /// <param name="nodeType">notification node type being listened to.</param>
        /// <param name="nameSpace">notification node's namespace.</param>
        /// <param name="eventId">notification event code.</param>
        public void Notify_Subscribe(ManagedRemoteObject listener, string callbackMethodName, string nodeType, string nameSpace, int eventId)
        {
            object[] args = 
            {
                listener.NativeObjectProxy,
                nodeType,
                nameSpace,
                eventId,
                callbackMethodName
            };

            this.nativeLocalEventManager.Invoke("Notify_Subscribe", args);
        }

        /// <summary>
        /// Unsubscribe from the Notification Manager.
        /// </summary>
        /// <param name="listener">The object to notify.</param>
        /// <param name="nodeType">notification node type being listened to.</param>
        /// <param name="nameSpace">notification node's namespace.</param>
        /// <param name="eventId">notification event code.</param>
        public void Notify_Unsubscribe(ManagedRemoteObject listener, string nodeType, string nameSpace, int eventId)
        {
            object[] args = 
            {
                listener.NativeObjectProxy,
                nodeType,
                nameSpace,
                eventId
            };

            this.nativeLocalEventManager.Invoke("Notify_Unsubscribe", args);
        }

        /// <summary>
        /// Obtains a native broadcaster for one node type, namespace and event id and wraps it for
        /// managed callers.
        /// </summary>
        public Broadcaster Notify_Broadcaster(string nodeType, string nameSpace, int eventId)
        {
            object[] args = 
            {
                nodeType,
                nameSpace,
                eventId
            };

            ScriptObject nbcaster = (ScriptObject)this.nativeLocalEventManager.Invoke("Notify_Broadcaster", args);

            Broadcaster b = new Broadcaster(nbcaster);
            // Only the local reference is cleared; the wrapper keeps its own reference to the
            // native broadcaster.
            nbcaster = null;
            return b;
        }

        /// <summary>
        /// Release COM objects
        /// </summary>
        public void Dispose()
        {
            // The class has no finalizer, so this call only matters to a derived type that adds
            // one.
            GC.SuppressFinalize(this);
            this.nativeLocalEventManager = null;
            this.host = null;
        }
    }
}
