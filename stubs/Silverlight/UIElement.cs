// Stand-in for Silverlight's visual tree base types (System.Windows and System.Windows.Controls):
// only what 008_PlatformExtension uses. Each object belongs to the dispatcher of the thread that made it.
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public abstract class DependencyObject
    {
        protected DependencyObject()
        {
            this.Dispatcher = Dispatcher.ForCurrentThread();
        }

        public Dispatcher Dispatcher { get; private set; }
    }

    public abstract class UIElement : DependencyObject
    {
    }

    public abstract class FrameworkElement : UIElement
    {
    }
}

namespace System.Windows.Controls
{
    public abstract class Panel : FrameworkElement
    {
        private readonly List<UIElement> children = new List<UIElement>();

        public IList<UIElement> Children
        {
            get { return this.children; }
        }
    }
}

namespace System.Windows.Input
{
    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8,
        Apple = 8,
    }
}
