using System.Collections.Generic;

namespace HP.UIShell.Localization
{
    /// <summary>
    /// The locales the UI can switch to: the first is the default, the others follow it sorted by name.
    /// The UI strings exist in English only (Resources/Languages/UIStrings.resx).
    /// </summary>
    public class LocaleMapping
    {
        public class MappingItem
        {
            public string Ietf { get; set; }

            public string Name { get; set; }
        }

        public LocaleMapping()
        {
            Items = new List<MappingItem> { new MappingItem { Ietf = "en-US", Name = "English" } };
        }

        public IEnumerable<MappingItem> Items { get; private set; }
    }
}
