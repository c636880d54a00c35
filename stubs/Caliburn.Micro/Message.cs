// Stand-in for Caliburn.Micro 1.x (not served): a plain version of the members 004_HPUIShell uses,
// not the real library. The cal:Message.Attach attached property and the action invocation behind it.
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.caliburnproject.org", "Caliburn.Micro")]

namespace Caliburn.Micro
{
    /// <summary>What one action invocation calls: the method on the target with the parameters.</summary>
    public class ActionExecutionContext
    {
        public object Target { get; set; }
        public MethodInfo Method { get; set; }
        public object[] Parameters { get; set; }
    }

    public static class ActionMessage
    {
        /// <summary>Invokes an action; replaceable, so that filters can wrap the call.</summary>
        public static Action<ActionExecutionContext> InvokeAction = context => context.Method.Invoke(context.Target, context.Parameters);
    }

    /// <summary>
    /// cal:Message.Attach, in the forms "Method", "Method('text')", "[Event Loaded] = [Action Method]" and
    /// "[Event Click] = [Action Method(Element.Property)]". The event defaults to Click; the method is looked
    /// up on the element's DataContext when the event fires.
    /// </summary>
    public static class Message
    {
        private static readonly Regex Syntax = new Regex(@"^\s*(?:\[Event\s+(\w+)\]\s*=\s*\[Action\s+)?(\w+)\s*(?:\((.*)\))?\s*\]?\s*$");

        public static readonly DependencyProperty AttachProperty =
            DependencyProperty.RegisterAttached("Attach", typeof(string), typeof(Message), new PropertyMetadata(null, OnAttachChanged));

        public static void SetAttach(DependencyObject d, string value)
        {
            d.SetValue(AttachProperty, value);
        }

        public static string GetAttach(DependencyObject d)
        {
            return (string)d.GetValue(AttachProperty);
        }

        private static void OnAttachChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var match = Syntax.Match((string)e.NewValue);
            if (!match.Success) throw new ArgumentException("Message.Attach: cannot read " + e.NewValue);
            var trigger = new Trigger
            {
                Element = (FrameworkElement)d,
                MethodName = match.Groups[2].Value,
                Arguments = match.Groups[3].Success && match.Groups[3].Value.Trim().Length > 0
                    ? match.Groups[3].Value.Split(',').Select(a => a.Trim()).ToArray() : new string[0]
            };
            var eventInfo = d.GetType().GetEvent(match.Groups[1].Success ? match.Groups[1].Value : "Click");
            eventInfo.AddEventHandler(d, Delegate.CreateDelegate(eventInfo.EventHandlerType, trigger, typeof(Trigger).GetMethod("Fire")));
        }

        private class Trigger
        {
            public FrameworkElement Element;
            public string MethodName;
            public string[] Arguments;

            public void Fire(object sender, EventArgs e)
            {
                var target = Element.DataContext;
                var method = target.GetType().GetMethods()
                    .First(m => m.Name == MethodName && m.GetParameters().Length == Arguments.Length);
                var parameters = method.GetParameters();
                ActionMessage.InvokeAction(new ActionExecutionContext
                {
                    Target = target,
                    Method = method,
                    Parameters = Arguments.Select((a, i) => Coerce(Evaluate(a), parameters[i].ParameterType)).ToArray()
                });
            }

            /// <summary>'text' is the text; Element.Property is that property of the named element.</summary>
            private object Evaluate(string argument)
            {
                if (argument.StartsWith("'")) return argument.Trim('\'');
                var parts = argument.Split('.');
                if (parts.Length != 2) return argument;
                var source = Element.Name == parts[0] ? Element : Element.FindName(parts[0]);
                return source.GetType().GetProperty(parts[1]).GetValue(source, null);
            }

            private static object Coerce(object value, Type type)
            {
                return value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
            }
        }
    }
}
