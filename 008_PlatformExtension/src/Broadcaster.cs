using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Managed wrapper of a native notification broadcaster for one node type, namespace and event id.
    /// </summary>
    public class Broadcaster
    {
        private ScriptObject nativeBroadcaster;

        public Broadcaster(ScriptObject nativeBroadcaster)
        {
            this.nativeBroadcaster = nativeBroadcaster;
        }
    }
}
