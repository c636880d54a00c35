/*
 * Contract for types that react to a mouse-wheel delta passed as a double.
 */
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    public interface IMouseWheelHandler
    {
        void HandleMouseWheelEvent(double delta);
    }
}
