/*
 * Distinct bit values selecting where a browser navigation opens, held in a 64-bit enum.
 */
namespace PlatformExtension
{
    public enum BrowserNavConstants : long
    {
        None = 0,
        OpenInNewWindow = 0x1,
        OpenInNewTab = 0x800,
        ForceOpenInCurrentTab = 0x8000,
    }
}
