/*
 * Dialog window: one button closes it, the other opens a forgot-password web page built from the
 * configured site address and then closes the dialog.
 */
using System.Windows;
using System.Configuration;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// ForgetPassword.xaml 的互動邏輯
    /// </summary>
    public partial class ForgetPassword : Window
    {
        public ForgetPassword()
        {
            InitializeComponent();
        }
        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btn_ForgetPassword_Click(object sender, RoutedEventArgs e)
        {
            // The webUrl app setting is placed into the Url.ForgetPassword format string, and the
            // resulting address is passed to WindowBase.OpenUrl.
            WindowBase.OpenUrl(string.Format(Url.ForgetPassword, ConfigurationManager.AppSettings["webUrl"]));
            this.Close();
        }
    }
}
