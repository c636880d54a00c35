namespace Com.HP.HPXML.DD.LEDMObjects.Internal
{
    /// <summary>
    /// Files name this namespace in a using directive and use none of its types; a namespace
    /// exists only with a type in it.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
