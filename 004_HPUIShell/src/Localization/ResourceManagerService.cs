using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace HP.UIShell.Localization
{
    public class LocaleChangedEventArgs : EventArgs
    {
        public LocaleChangedEventArgs(Locale newLocale)
        {
            NewLocale = newLocale;
        }

        public Locale NewLocale { get; private set; }
    }

    /// <summary>
    /// Holds the UI's resource managers and its current locale (the thread's UI culture), and tells
    /// listeners when the locale changes.
    /// </summary>
    public static class ResourceManagerService
    {
        private static readonly Dictionary<string, ResourceManager> m_managers = new Dictionary<string, ResourceManager>();

        public static event EventHandler<LocaleChangedEventArgs> LocaleChanged;

        public static Locale CurrentLocale { get; private set; }

        /// <summary>
        /// Registers a manager under a name (a second one under the same name replaces the first),
        /// and refreshes the listeners when asked.
        /// </summary>
        public static void RegisterManager(string managerName, ResourceManager manager, bool refresh)
        {
            m_managers[managerName] = manager;
            if (refresh)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Takes the thread's UI culture as the current locale and tells the listeners.
        /// </summary>
        public static void Refresh()
        {
            CurrentLocale = new Locale(Thread.CurrentThread.CurrentUICulture);
            if (LocaleChanged != null)
            {
                LocaleChanged(null, new LocaleChangedEventArgs(CurrentLocale));
            }
        }

        /// <summary>
        /// Makes the named culture the thread's UI culture and tells the listeners.
        /// </summary>
        public static void ChangeLocale(string ietf)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ietf);
            Refresh();
        }
    }
}
