/*
 * Drives MainPage through the stubbed frame as the phone would and checks what the page shows
 * after a tap on 计算. Calculate starts a new App each time, so no state carries between cases, and
 * it redirects Console output just before the tap because MessageBox.Show writes there. Each case
 * compares the result, the band and the message as one tuple.
 */
using System;
using System.IO;
using System.Windows.Controls;
using Xunit;

namespace 理想体重
{
    public class MainPageTests
    {
        static MainPage Start(App app)
        {
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            return Assert.IsType<MainPage>(app.RootFrame.Content);
        }

        // Types the height and weight into a newly started app, taps 计算, and returns what the page shows.
        static (string result, string status, string message) Calculate(string height, string weight)
        {
            MainPage page = Start(new App());
            ((TextBox)page.FindName("txtInput")).Text = height;
            ((TextBox)page.FindName("txtInputWeight")).Text = weight;
            StringWriter message = new StringWriter();
            // Redirecting after start-up captures only what the tap writes; Trim drops the newline
            // WriteLine adds, leaving "" when no message was shown.
            Console.SetOut(message);
            ((Button)page.FindName("button1")).OnClick();
            return (((TextBlock)page.FindName("tbResult")).Text, ((TextBlock)page.FindName("tbStatus")).Text, message.ToString().Trim());
        }

        [Fact]
        public void StartShowsMainPageInTheRootFrame()
        {
            App app = new App();
            Start(app);
            // Passes only if navigating to the page also made the frame the application's
            // RootVisual.
            Assert.Same(app.RootFrame, app.RootVisual);
        }

        [Theory]
        [InlineData("170", "63", "63", "正常体重")]
        [InlineData("170", "55", "63", "体重过轻")]
        [InlineData("170", "69.3", "63", "体重过重")]
        [InlineData("170", "45", "63", "体重不足")]
        [InlineData("170", "90", "63", "肥胖")]
        [InlineData("175.5", "67", "67", "正常体重")]
        public void CalculatesTheIdealWeightAndBand(string height, string weight, string result, string band)
        {
            Assert.Equal((result, band, ""), Calculate(height, weight));
        }

        [Theory]
        [InlineData("", "60", "请输入身高和体重")]
        [InlineData("350", "60", "请输入正确的身高")]
        [InlineData("170", "400", "请输入正确的体重")]
        [InlineData("abc", "60", "请输入正确的身高和体重")]
        public void RefusesBadInputWithAMessage(string height, string weight, string message)
        {
            // Both text blocks must hold empty strings, not null, for the tuple to match.
            Assert.Equal(("", "", message), Calculate(height, weight));
        }
    }
}
