/*
 * A settings user control whose constructor picks one of four account web pages by number and
 * opens it through a single sign-on link. Each handler builds a relative page path with the app
 * and client ids, URL-encodes it, and passes it to JumpTo. JumpTo wraps that path with the account
 * name, an encoded passport and a language code, then opens the result. The constructor calls the
 * handlers directly with null arguments, so they must not read sender or e.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Web;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Windows.Media.Animation;
using System.Text;
using System.Timers;
using CYVATEC.DrabeNor.Model;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// Interaction logic for Setting.xaml
    /// </summary>
    public partial class Setting : UserControl
    {
        public Setting(int num)
        {
            InitializeComponent();
            // Numbers outside 1 to 4 open no page; for example, 3 opens the password page.
            switch (num)
            {
                case 1:
                    Mail_Checked(null, null);
                    break;
                case 2:
                    Account_Checked(null, null);
                    break;
                case 3:
                    Passport_Checked(null, null);
                    break;
                case 4:
                    Report_Checked(null, null);
                    break;
            }
        }

        // check account
        private void Account_Checked(object sender, RoutedEventArgs e) {
            JumpTo(HttpUtility.UrlEncode(string.Format("/user/index?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId)));
        }

        // check mail
        private void Mail_Checked(object sender, RoutedEventArgs e) {
            // Without an email, the user sees a notice and is sent to the account page instead of
            // the mailing page.
            if (string.IsNullOrEmpty(ViewModelGlobal._Account.Email)) {
                MsgBox.MessageBox.Show(Resource.Dialog.NoEmail, PathOrOthers.Language);
                JumpTo(HttpUtility.UrlEncode(string.Format("/user/index?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId)));
            } else {
                JumpTo(HttpUtility.UrlEncode(string.Format("/user/mailing?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId)));
            }
        }

        private void JumpTo(string type) {
            PassportSessionID_LoginID loginInfo = ViewModelGlobal._Account;
            // Only the exact string "zh-CN" is kept; any other culture, such as "zh-TW", becomes
            // "en-us".
            string language = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN") ? ViewModelGlobal._OptionInfo.CultureName : "en-us";
            // The passport is turned into UTF-8 bytes and then Base64. It is URL-encoded on the
            // next line because Base64 can contain '+', '/' and '='.
            string passport = Convert.ToBase64String(UnicodeEncoding.UTF8.GetBytes(loginInfo.Passport));
            // The type argument arrives already URL-encoded, so its '?' and '&' stay inside the
            // url parameter instead of splitting the outer query.
            string url = string.Format("{0}account/sso?account={1}&passport={2}&language={3}&url={4}", SpellAPIAndSqlMethods._webUrl, HttpUtility.UrlEncode(loginInfo.Account), HttpUtility.UrlEncode(passport), language, type);
            WindowBase.OpenUrl(url);
        }

        // check passport
        private void Passport_Checked(object sender, RoutedEventArgs e) {
            JumpTo(HttpUtility.UrlEncode(string.Format("/user/editpwd?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId)));
        }

        // check report
        private void Report_Checked(object sender, RoutedEventArgs e) {
            JumpTo(HttpUtility.UrlEncode(string.Format("/feedback/contactus?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId)));
        }
    }
}
