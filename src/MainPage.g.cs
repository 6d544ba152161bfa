// Stands in for the MainPage.g.cs that the Windows Phone SDK's markup compiler writes into obj/ from MainPage.xaml.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace 理想体重
{
    public partial class MainPage : PhoneApplicationPage
    {
        internal TextBox txtInput;
        internal TextBox txtInputWeight;
        internal TextBlock tbResult;
        internal TextBlock tbStatus;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/理想体重;component/MainPage.xaml", UriKind.Relative));
            txtInput = (TextBox)FindName("txtInput");
            txtInputWeight = (TextBox)FindName("txtInputWeight");
            tbResult = (TextBlock)FindName("tbResult");
            tbStatus = (TextBlock)FindName("tbStatus");
        }
    }
}
