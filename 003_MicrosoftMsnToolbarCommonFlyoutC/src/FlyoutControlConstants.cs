/*
 * Holds shared flyout constants: a zero scroll-bar top offset and assembly name.
 */
namespace Microsoft.Msn.Toolbar.Common.FlyoutControl {
    public static class FlyoutControlConstants {
        public const double ScrollBarTopOffset = 0d;
        internal const string AssemblyName = "FlyoutControl";
    }
}
