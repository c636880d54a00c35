/*
 * Kinds of hosted instance numbered from one, so the default value zero is unnamed.
 */
namespace PlatformExtension
{
    public enum InstanceType
    {
        Singleton = 1,
        Toolbar = 2,
        Flyout = 3,
    }
}
