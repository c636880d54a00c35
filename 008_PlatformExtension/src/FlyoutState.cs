/*
 * Flyout lifecycle stages numbered from one, so the default value zero names no stage.
 */
namespace PlatformExtension
{
    public enum FlyoutState
    {
        Rendering = 1,
        Rendered = 2,
        Destroying = 3,
        Destroyed = 4,
    }
}
