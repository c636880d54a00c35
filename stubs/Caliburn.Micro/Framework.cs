// Stand-in for Caliburn.Micro 1.x (not served): a plain version of the members 004_HPUIShell uses,
// not the real library. Logging, UI-thread dispatch, change notification, screens, conductor, events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;

namespace Caliburn.Micro
{
    public interface ILog
    {
        void Info(string format, params object[] args);
        void Error(Exception exception);
    }

    public static class LogManager
    {
        private class NullLog : ILog
        {
            public void Info(string format, params object[] args) { }
            public void Error(Exception exception) { }
        }

        private static readonly ILog NullLogInstance = new NullLog();

        public static Func<Type, ILog> GetLog = type => NullLogInstance;
    }

    public static class Execute
    {
        /// <summary>Runs the action on the application's dispatcher thread, at once when already there.</summary>
        public static void OnUIThread(System.Action action)
        {
            var dispatcher = Application.Current == null ? null : Application.Current.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
                action();
            else
                dispatcher.Invoke(action);
        }
    }

    public class BindableCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public static class AssemblySource
    {
        /// <summary>What the bootstrapper's SelectAssemblies returned; views are looked up here too.</summary>
        public static readonly BindableCollection<Assembly> Instance = new BindableCollection<Assembly>();
    }

    public class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            Execute.OnUIThread(() => PropertyChanged(this, new PropertyChangedEventArgs(name)));
        }
    }

    public interface IScreen : INotifyPropertyChanged
    {
        string DisplayName { get; set; }
        void Activate();
        void Deactivate(bool close);
    }

    public class Screen : PropertyChangedBase, IScreen
    {
        private bool m_isInitialized;

        public string DisplayName { get; set; }

        /// <summary>The first activation initializes the screen.</summary>
        public void Activate()
        {
            // Unlike Caliburn.Micro, where each activation sets IsActive and calls OnActivate,
            // this stub only runs OnInitialize on the first call and ignores every later one.
            if (m_isInitialized) return;
            m_isInitialized = true;
            OnInitialize();
        }

        /// <summary>Nothing in 004 reacts to deactivation.</summary>
        public void Deactivate(bool close) { }

        protected virtual void OnInitialize() { }

        protected virtual void OnViewLoaded(object view) { }

        /// <summary>Called once, when the view bound to this screen has loaded.</summary>
        internal void ViewLoaded(object view)
        {
            OnViewLoaded(view);
        }
    }

    public class Conductor<T> where T : class
    {
        public class Collection
        {
            public class OneActive : Screen
            {
                /// <summary>
                /// The real OneActive conductor also tracks and activates an active item; this stub
                /// keeps only the Items collection.
                /// </summary>
                private readonly BindableCollection<T> m_items = new BindableCollection<T>();

                public BindableCollection<T> Items { get { return m_items; } }
            }
        }
    }

    public interface IHandle { }

    public interface IHandle<TMessage> : IHandle
    {
        void Handle(TMessage message);
    }

    public interface IEventAggregator
    {
        void Subscribe(object instance);
        void Publish(object message);
    }

    public class EventAggregator : IEventAggregator
    {
        /// <summary>
        /// This stub holds subscribers by strong reference, so they stay alive as long as the
        /// aggregator does; Caliburn.Micro's aggregator keeps weak references to them.
        /// </summary>
        private readonly List<object> m_subscribers = new List<object>();

        public void Subscribe(object instance)
        {
            lock (m_subscribers)
                if (!m_subscribers.Contains(instance)) m_subscribers.Add(instance);
        }

        /// <summary>Calls Handle(T) on every subscriber with an IHandle&lt;T&gt; the message fits, on the UI thread.</summary>
        public void Publish(object message)
        {
            object[] subscribers;
            lock (m_subscribers) subscribers = m_subscribers.ToArray();
            Execute.OnUIThread(() =>
            {
                foreach (var subscriber in subscribers)
                    foreach (var handler in subscriber.GetType().GetInterfaces().Where(i => i.IsGenericType
                        && i.GetGenericTypeDefinition() == typeof(IHandle<>) && i.GetGenericArguments()[0].IsInstanceOfType(message)))
                        handler.GetMethod("Handle").Invoke(subscriber, new[] { message });
            });
        }
    }
}
