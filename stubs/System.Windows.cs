// Stand-in for Silverlight's System.Windows on the phone: no drawing, only what the app calls.
// Application.LoadComponent reads the app's embedded XAML and applies it, as the phone's runtime does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public UIElement RootVisual { get; set; }

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Apply(component, component, ReadXaml(component.GetType().Assembly, resourceLocator));
        }

        // The XAML that the assembly embeds under the file name that the uri ends with.
        internal static XElement ReadXaml(Assembly assembly, Uri uri)
        {
            // Uses only the uri's file name and the given assembly, ignoring the assembly the uri
            // names, unlike Silverlight.
            using (Stream stream = assembly.GetManifestResourceStream(Path.GetFileName(uri.OriginalString)))
                return XElement.Load(stream);
        }

        internal static Type ClassOf(XElement xaml, Assembly assembly)
        {
            return assembly.GetType((string)xaml.Attribute(X + "Class"));
        }

        static void Apply(object root, object target, XElement element)
        {
            // Unlike Silverlight's parser, this skips values in braces and attributes that are
            // neither events nor string properties, so bindings, resources and typed values are
            // never applied.
            foreach (XAttribute attribute in element.Attributes())
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name == X + "Name")
                    ((FrameworkElement)root).Names[attribute.Value] = target;
                else if (attribute.Name.Namespace != XNamespace.None || attribute.Value.StartsWith("{"))
                    continue;
                else if (target.GetType().GetEvent(name) is EventInfo handled)
                    handled.AddEventHandler(target, Delegate.CreateDelegate(handled.EventHandlerType, root, attribute.Value));
                else if (target.GetType().GetProperty(name) is PropertyInfo property && property.PropertyType.IsAssignableFrom(typeof(string)))
                    property.SetValue(target, attribute.Value);
            }
            foreach (XElement child in element.Elements())
            {
                string[] parts = child.Name.LocalName.Split('.');
                if (parts.Length == 2)
                {
                    if (target.GetType().GetProperty(parts[1])?.GetValue(target) is IList collection)
                        foreach (XElement item in child.Elements())
                            collection.Add(Create(root, item));
                }
                else if (target is Panel panel)
                    panel.Children.Add((UIElement)Create(root, child));
                else if (target is ContentControl control)
                    control.Content = Create(root, child);
            }
        }

        static object Create(object root, XElement element)
        {
            string xmlns = element.Name.NamespaceName;
            Type type = xmlns.StartsWith("clr-namespace:")
                ? Type.GetType(xmlns.Substring("clr-namespace:".Length).Replace(";assembly=", "." + element.Name.LocalName + ", "))
                : typeof(Panel).Assembly.GetType("System.Windows.Controls." + element.Name.LocalName);
            object created = Activator.CreateInstance(type);
            Apply(root, created, element);
            return created;
        }
    }

    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> Names { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Names are kept only on the root given to LoadComponent, so other elements find nothing;
        /// Silverlight searches the XAML namescope from any element.
        /// </summary>
        public object FindName(string name)
        {
            return Names.TryGetValue(name, out object found) ? found : null;
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public static class MessageBox
    {
        // The phone shows the text in a dialog; here it is a line on standard output.
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}
