/*
 * Two sets of window style bit flags, standard and extended, held as unsigned 32-bit values so the
 * top bit fits.
 */
using System;

namespace PlatformExtension
{
    [CLSCompliant(false)]
    [Flags]
    public enum WindowStyle : uint
    {
        /// <summary>
        /// Zero, so it adds nothing when combined and is the value left when no other bit is set.
        /// </summary>
        Overlapped = 0x00000000,
        Popup = 0x80000000,
        Child = 0x40000000,
        Minimize = 0x20000000,
        Visible = 0x10000000,
        Disabled = 0x08000000,
        ClipSiblings = 0x04000000,
        ClipChildren = 0x02000000,
        Maximize = 0x01000000,
        /// <summary>
        /// Caption equals Border and DialogFrame together, 0x00800000 | 0x00400000, so a test for
        /// Caption needs both bits.
        /// </summary>
        Caption = 0x00C00000,
        Border = 0x00800000,
        DialogFrame = 0x00400000,
        VerticalScroll = 0x00200000,
        HorizontalScroll = 0x00100000,
        SystemMenu = 0x00080000,
        ThickFrame = 0x00040000,
        /// <summary>
        /// Group shares 0x00020000 with MinimizeBox, and TabStop shares 0x00010000 with
        /// MaximizeBox, so these pairs cannot be told apart at runtime.
        /// </summary>
        Group = 0x00020000,
        TabStop = 0x00010000,
        MinimizeBox = 0x00020000,
        MaximizeBox = 0x00010000,
    }

    [CLSCompliant(false)]
    [Flags]
    public enum WindowStyleExtended : uint
    {
        DialogModalFrame = 0x00000001,
        NoParentNotify = 0x00000004,
        TopMost = 0x00000008,
        AcceptFiles = 0x00000010,
        Transparent = 0x00000020,
        MdiChild = 0x00000040,
        ToolWindow = 0x00000080,
        WindowEdge = 0x00000100,
        ClientEdge = 0x00000200,
        ContextHelp = 0x00000400,
        Right = 0x00001000,
        /// <summary>
        /// Left, LeftToRightReading and RightScrollBar are zero, so they only mean the absence of
        /// Right, RightToLeftReading and LeftScrollBar.
        /// </summary>
        Left = 0x00000000,
        RightToLeftReading = 0x00002000,
        LeftToRightReading = 0x00000000,
        RightScrollBar = 0x00000000,
        ControlParent = 0x00010000,
        StaticEdge = 0x00020000,
        ApplicationWindow = 0x00040000,
        Layered = 0x00080000,
        NoInheritLayout = 0x00100000,
        LayoutRightToLeft = 0x00400000,
        Composited = 0x02000000,
        NoActivate = 0x08000000,
        LeftScrollBar = 0x00004000,
    }
}
