// Stands in for the App.g.cs that the Windows Phone SDK's markup compiler writes into obj/ from App.xaml.
using System;
using System.Windows;

namespace 理想体重
{
    public partial class App : Application
    {
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/理想体重;component/App.xaml", UriKind.Relative));
        }
    }
}
