/*
 * Kinds of control a UI component can be asked to create, numbered from zero.
 */
namespace PlatformExtension
{
    public enum ControlType
    {
        Panel = 0,
        Jewel = 1,
        Flyout = 2,
        Search = 3,
        Task = 4,
        SignIn = 5,
        FirstRun = 6,
        Dummy = 7,
    }
}
