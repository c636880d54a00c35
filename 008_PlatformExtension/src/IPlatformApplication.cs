/*
 * Script-callable contract through which the host page hands over its platform object, reports
 * unloading, and asks for an instance of a numbered type to be created or destroyed.
 */
using System.Windows.Browser;

namespace PlatformExtension
{
    public interface IPlatformApplication
    {
        [ScriptableMember]
        void PlatformLoaded(ScriptObject platform);

        [ScriptableMember]
        void PlatformUnloaded();

        [ScriptableMember]
        void CreateInstance(int type, string data, int globalId);

        [ScriptableMember]
        void DestroyInstance();
    }
}
