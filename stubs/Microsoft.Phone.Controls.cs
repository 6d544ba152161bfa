// Stand-in for the Windows Phone SDK's Microsoft.Phone.Controls: the frame and page, with no drawing.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : ContentControl
    {
        public event NavigatedEventHandler Navigated;

        public event NavigationFailedEventHandler NavigationFailed;

        // Opens the page whose XAML the app embeds under the uri's file name, as its x:Class.
        public void Navigate(Uri source)
        {
            try
            {
                Assembly assembly = Application.Current.GetType().Assembly;
                XElement xaml = Application.ReadXaml(assembly, source);
                Content = Activator.CreateInstance(Application.ClassOf(xaml, assembly));
            }
            catch (Exception exception)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(exception));
                return;
            }
            Navigated?.Invoke(this, new NavigationEventArgs());
        }
    }

    public class PhoneApplicationPage : ContentControl
    {
    }
}
