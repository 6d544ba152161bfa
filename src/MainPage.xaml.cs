/*
 * Estimates an ideal weight from the entered height as 22 × height² / 10000, which is a BMI of 22
 * when height is in centimetres, and classifies the entered weight against it. Both inputs must be
 * non-empty and between 0 and 300 inclusive; otherwise a message is shown and both outputs are
 * cleared. The weight gets one of five labels, depending on whether it lies within 10%, within 20%
 * or beyond 20% of the truncated ideal, and on which side of it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace 理想体重
{
    public partial class MainPage : PhoneApplicationPage
    {
        // 构造函数
        public MainPage()
        {
            InitializeComponent();

            tbResult.Text = "";
            tbStatus.Text = "";
        }

        /// <summary>
        /// Holds the last computed ideal weight; it is only read inside button1_Click, right after
        /// being set.
        /// </summary>
        decimal dResult = 0;
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                
                // Whitespace-only input passes this check and then fails in Convert.ToDecimal,
                // landing in the catch block below.
                if (txtInput.Text == "" || txtInputWeight.Text == "")
                {
                    MessageBox.Show("请输入身高和体重");
                    tbResult.Text = "";
                    tbStatus.Text = "";
                    return;
                }

                if (Convert.ToDecimal(txtInput.Text) < 0 || Convert.ToDecimal(txtInput.Text) > 300)
                {
                    MessageBox.Show("请输入正确的身高");
                    tbResult.Text = "";
                    tbStatus.Text = "";
                    return;
                }
                if (Convert.ToDecimal(txtInputWeight.Text) < 0 || Convert.ToDecimal(txtInputWeight.Text) > 300)
                {
                    MessageBox.Show("请输入正确的体重");
                    tbResult.Text = "";
                    tbStatus.Text = "";
                    return;
                }
                // The ideal weight is cut to whole kilograms: a height of 170 gives 63.58, shown as 63.
                dResult = decimal.Truncate(22 * Convert.ToDecimal(txtInput.Text) * Convert.ToDecimal(txtInput.Text) / 10000);

                tbResult.Text = dResult.ToString();

                decimal dTempUnit;
                decimal dDoubleUnit;
                decimal dCurWeigh;

                // This is a 10% margin around the ideal weight, and dDoubleUnit is 20%. An ideal of 63
                // gives 6.3 and 12.6.
                dTempUnit = dResult / 10;
                dDoubleUnit = dResult / 5;
                dCurWeigh = Convert.ToDecimal(txtInputWeight.Text);

                // Bounds are strict: with an ideal of 63 the normal range is 56.7 < weight < 69.3,
                // so exactly 69.3 falls into the 20% band and is labelled overweight.
                if (dCurWeigh > (dResult - dTempUnit) && dCurWeigh < (dResult + dTempUnit))
                {
                    tbStatus.Text = "正常体重";
                }
                else if (dCurWeigh > (dResult - dDoubleUnit) && dCurWeigh < (dResult + dDoubleUnit))
                {
                    if (dCurWeigh < dResult)
                    {
                        tbStatus.Text = "体重过轻";
                    }
                    else
                    {
                        tbStatus.Text = "体重过重";
                    }
                }
                else
                {
                    if (dCurWeigh < dResult)
                    {
                        tbStatus.Text = "体重不足";
                    }
                    else
                    {
                        tbStatus.Text = "肥胖";
                    }
                }
            }
            catch (Exception)
            { 
                // Parse and overflow errors from Convert.ToDecimal end here; unlike the range
                // checks, this path leaves the previous result and status text on screen.
                MessageBox.Show("请输入正确的身高和体重");
            }
        }
    }
}
