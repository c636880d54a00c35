namespace ApplicationMgrExtension
{
    /// <summary>
    /// Namespace of the application manager's extension; WebBrowser.cs imports it, and nothing in
    /// this library lives in it.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
