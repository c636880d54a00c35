/*
 * Contract exposed to page script for drag and drop: entering with data, moving and leaving by
 * position, dropping data at a point, and asking whether a point accepts a drop.
 */
using System.Windows.Browser;

namespace PlatformExtension
{
    public interface IDragDropBridge
    {
        [ScriptableMember]
        bool DragEnter(string data);

        [ScriptableMember]
        void DragOver(int xpos, int ypos);

        [ScriptableMember]
        void DragLeave();

        [ScriptableMember]
        void Drop(string data, int xpos, int ypos);

        [ScriptableMember]
        bool IsDropPoint(int xpos, int ypos);
    }
}
