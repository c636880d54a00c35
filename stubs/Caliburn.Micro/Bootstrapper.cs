// Stand-in for Caliburn.Micro 1.x (not served): a plain version of the members 004_HPUIShell uses,
// not the real library. The bootstrapper, the window manager and the view conventions 004's XAML relies on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Caliburn.Micro
{
    /// <summary>
    /// Built in the application's constructor: takes the assemblies, lets the subclass build its container,
    /// and on Startup shows the view of TRootModel through the container's IWindowManager.
    /// </summary>
    public class Bootstrapper<TRootModel>
    {
        public Bootstrapper()
        {
            AssemblySource.Instance.AddRange(SelectAssemblies());
            Application.Current.Startup += (sender, e) =>
                ((IWindowManager)GetInstance(typeof(IWindowManager), null)).ShowWindow(GetInstance(typeof(TRootModel), null));
            Configure();
        }

        protected virtual IEnumerable<Assembly> SelectAssemblies()
        {
            return new[] { Assembly.GetEntryAssembly() };
        }

        protected virtual void Configure() { }

        protected virtual object GetInstance(Type serviceType, string key)
        {
            return Activator.CreateInstance(serviceType);
        }

        protected virtual IEnumerable<object> GetAllInstances(Type serviceType)
        {
            return new[] { Activator.CreateInstance(serviceType) };
        }

        protected virtual void BuildUp(object instance) { }
    }

    public interface IWindowManager
    {
        void ShowWindow(object rootModel);
    }

    public class WindowManager : IWindowManager
    {
        /// <summary>Shows the model's view (wrapped in a Window unless it is one) and activates the model.</summary>
        public void ShowWindow(object rootModel)
        {
            var view = ViewModelBinder.LocateAndBind(rootModel);
            var window = view as Window ?? new Window { Content = view, SizeToContent = SizeToContent.WidthAndHeight };
            if (string.IsNullOrEmpty(window.Title))
                window.SetBinding(Window.TitleProperty, "DisplayName");
            var screen = rootModel as IScreen;
            if (screen != null) screen.Activate();
            window.Show();
        }
    }

    /// <summary>
    /// Finds a model's view by name (Xxx.ViewModels.YyyViewModel: Xxx.Views.YyyView), makes the model its
    /// DataContext, and binds by name: a ContentControl to a property holding a model (shown through that
    /// model's view), a TextBlock to a property's text, a button to a method of that name.
    /// </summary>
    internal static class ViewModelBinder
    {
        private class ViewConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return LocateAndBind(value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        internal static object LocateAndBind(object model)
        {
            if (model == null) return null;
            var name = model.GetType().FullName.Replace("ViewModel", "View");
            var type = new[] { model.GetType().Assembly }.Concat(AssemblySource.Instance)
                .Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            if (type == null) return new TextBlock { Text = "Cannot find view for " + model.GetType() };

            var view = (FrameworkElement)Activator.CreateInstance(type);
            view.DataContext = model;
            var screen = model as Screen;
            if (screen != null)
            {
                RoutedEventHandler loaded = null;
                loaded = (s, e) => { view.Loaded -= loaded; screen.ViewLoaded(view); };
                view.Loaded += loaded;
            }
            foreach (var element in NamedElements(view))
            {
                var property = model.GetType().GetProperty(element.Name);
                if (property != null && element is ContentControl && !(element is ButtonBase))
                    element.SetBinding(ContentControl.ContentProperty, new Binding(element.Name) { Converter = new ViewConverter() });
                else if (property != null && element is TextBlock)
                    element.SetBinding(TextBlock.TextProperty, new Binding(element.Name) { Mode = BindingMode.OneWay });
                else if (property == null && element is ButtonBase && Message.GetAttach(element) == null
                    && model.GetType().GetMethod(element.Name) != null)
                    Message.SetAttach(element, element.Name);
            }
            return view;
        }

        /// <summary>Named elements of the view, not looking into nested views.</summary>
        private static IEnumerable<FrameworkElement> NamedElements(DependencyObject parent)
        {
            foreach (var element in LogicalTreeHelper.GetChildren(parent).OfType<FrameworkElement>())
            {
                if (!string.IsNullOrEmpty(element.Name)) yield return element;
                if (element is UserControl) continue;
                foreach (var child in NamedElements(element)) yield return child;
            }
        }
    }
}
