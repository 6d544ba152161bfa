// Plays the phone's part: starts App, opens MainPage, types the height and weight, taps 计算 and prints what the page shows.
using System;
using System.Windows.Controls;

namespace 理想体重
{
    class Program
    {
        static void Main(string[] args)
        {
            App app = new App();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            MainPage page = (MainPage)app.RootFrame.Content;

            ((TextBox)page.FindName("txtInput")).Text = args.Length > 0 ? args[0] : "";
            ((TextBox)page.FindName("txtInputWeight")).Text = args.Length > 1 ? args[1] : "";
            ((Button)page.FindName("button1")).OnClick();

            Console.WriteLine(((TextBlock)page.FindName("tbResult")).Text);
            Console.WriteLine(((TextBlock)page.FindName("tbStatus")).Text);
        }
    }
}
