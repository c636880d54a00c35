using System;

namespace PlatformExtension
{
    /// <summary>
    /// Carries a mouse wheel notification: a bit mask of held keys and buttons, the scroll distance
    /// and the position.
    /// </summary>
    public class MouseWheelEventArgs : EventArgs
    {
        private int keys;

        public MouseWheelEventArgs(int mousekeys, int delta, int xposition, int yposition)
        {
            this.keys = mousekeys;
            this.ZDelta = delta;
            this.Xpos = xposition;
            this.Ypos = yposition;
        }

        /// <summary>
        /// Initializes a new instance of the MouseWheelEventArgs class
        /// </summary>
        public MouseWheelEventArgs()
        {
            this.Xpos = 0;
            this.Ypos = 0;
            this.keys = 0;
            this.ZDelta = 0;
        }

        /// <summary>
        /// Gets a boolean value that determines whether a Control key was pressed during the mouse scroll move
        /// </summary>
        public bool ControlPressed
        {
            get
            {
                // Bit 0x8 marks Control; the mask can hold several bits, e.g. 0x9 means Control
                // plus the left button.
                if ((this.keys & 0x8) == 0x8)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the left mouse button was pressed during the mouse wheel movement
        /// </summary>
        public bool LeftButtonPressed
        {
            get
            {
                // Bit 0x1 marks the left button.
                if ((this.keys & 0x1) == 0x1)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the right mouse button was pressed during the mouse wheel movement
        /// </summary>
        public bool RightButtonPressed
        {
            get
            {
                // Bit 0x2 marks the right button.
                if ((this.keys & 0x2) == 0x2)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the middle mouse button was pressed during the mouse wheel movement
        /// </summary>
        public bool MiddleButtonPressed
        {
            get
            {
                // Bit 0x10 marks the middle button, so it sits above the Control bit rather than
                // next to the right button.
                if ((this.keys & 0x10) == 0x10)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the shift key was pressed during the mouse wheel movement
        /// </summary>
        public bool ShiftButtonPressed
        {
            get
            {
                // Bit 0x4 marks Shift; with 0x6 both Shift and the right button read as pressed.
                if ((this.keys & 0x4) == 0x4)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value that represents the distance scrolled during the mouse wheel movements
        /// </summary>
        public int ZDelta { get; set; }

        /// <summary>
        /// Gets or sets the x-axis positioning in relation to the Remote Object
        /// </summary>
        public int Xpos { get; set; }

        /// <summary>
        /// Gets or sets the y-axis positioning in relation to the Remote Object
        /// </summary>
        public int Ypos { get; set; }
    }
}
