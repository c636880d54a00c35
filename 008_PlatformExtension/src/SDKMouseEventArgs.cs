using System;

namespace PlatformExtension
{
    /// <summary>
    /// Used to forward mouse down information from Browser to Window.
    /// </summary>
    public class SDKMouseEventArgs : EventArgs
    {
        /// <summary>
        /// Creates event args with mouse position.
        /// </summary>
        /// <param name="xpos">X position of the mouse down event.</param>
        /// <param name="ypos">Y position of the mouse down event.</param>
        public SDKMouseEventArgs(int xpos, int ypos)
        {
            this.Xpos = xpos;
            this.Ypos = ypos;
        }

        /// <summary>
        /// Creates event args without any position.
        /// </summary>
        public SDKMouseEventArgs()
        {
            // The parameterless form reports the origin (0, 0), which cannot be told apart from a
            // real click at that point.
            this.Xpos = 0;
            this.Ypos = 0;
        }

        /// <summary>
        /// X position of the mouse event.
        /// </summary>
        public int Xpos { get; set; }

        /// <summary>
        /// Y position of the mouse event.
        /// </summary>
        public int Ypos { get; set; }
    }
}
