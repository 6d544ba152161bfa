// Stand-in for Silverlight's System.Windows.Controls: the elements MainPage.xaml uses, with no drawing.
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        // A tap on the button, as the phone's touch input raises it.
        public void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }
}
