using System.Globalization;

namespace HP.UIShell.Localization
{
    /// <summary>
    /// A UI locale: its IETF name and whether its text runs right to left.
    /// </summary>
    public class Locale
    {
        public Locale(CultureInfo culture)
        {
            Name = culture.Name;
            RTL = culture.TextInfo.IsRightToLeft;
        }

        public string Name { get; private set; }

        public bool RTL { get; private set; }
    }
}
