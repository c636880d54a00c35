using System;

namespace PlatformExtension
{
    /// <summary>
    /// A registered hot key was pressed: the key, the modifier bits and the id RegisterHotKey returned.
    /// </summary>
    public class HotKeyEventArgs : EventArgs
    {
        public HotKeyEventArgs(int keys, int modifiers, int id)
        {
            this.Keys = keys;
            this.Modifiers = modifiers;
            this.Id = id;
        }

        public int Keys { get; set; }

        public int Modifiers { get; set; }

        public int Id { get; set; }
    }
}
