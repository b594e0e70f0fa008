/*
 * Loads the current account's profile into the view, lets the user save sex and birth date, and
 * opens web pages for other edits. The constructor calls DataBind once. DataBind fetches the
 * account, masks the email and mobile, and passes the word-count text through emStr to colour its
 * tagged parts. btn_Submit_Click sends a new AccountInfo back. The other three click handlers each
 * build the same single sign-on URL from the global account and options, and differ only in the
 * target path they open.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using CYVATEC.DrabeNor.MsgBox;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.ViewModel;
using UtiLang.Util;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// AccountInfoMofidy.xaml 的交互逻辑
    /// </summary>
    public partial class AccountInfoMofidy : UserControl
    {
        public AccountInfoMofidy()
        {
            // DataBind runs after InitializeComponent because the named controls it fills exist
            // only once the XAML is loaded.
            InitializeComponent();
            DataBind();
        }

        /// <summary>
        /// Any exception below, such as an email with no '@' (IndexOf gives -1, so Substring
        /// throws) or a mobile shorter than seven characters, jumps to the catch. Fields set before
        /// the failure keep their values.
        /// </summary>
        private void DataBind()
        {
            try
            {
                var accountInfo = SpellAPIAndSqlMethods.GetAccountInfo();
                txtUserName.Text = accountInfo.Account;

                // Slot 0 holds the full address, slot 1 the part before '@', and slot 2 the '@'
                // and domain, which is appended back unchanged.
                string[] strMail = { accountInfo.Email, "", "" };
                int pos = strMail[0].IndexOf('@');
                strMail[1] = strMail[0].Substring(0, pos);
                strMail[2] = strMail[0].Substring(pos);
                string strBefore = string.Empty;
                string strAfter = string.Empty;

                // Masks the local part by its length. "a" gives "a***", "ab" gives "a***b", "abc"
                // gives "ab***c", and four or more keep the first two and last two, so "abcdef"
                // gives "ab***ef".
                switch (strMail[1].Length)
                {
                    case 1:
                        strBefore = strMail[1];
                        break;
                    case 2:
                        strBefore = strMail[1].Substring(0, 1);
                        strAfter = strMail[1].Substring(1);
                        break;
                    case 3:
                        strBefore = strMail[1].Substring(0, 2);
                        strAfter = strMail[1].Substring(2);
                        break;
                    default:
                        strBefore = strMail[1].Substring(0, 2);
                        strAfter = strMail[1].Substring(strMail[1].Length - 2);
                        break;
                }

                txbMailbox.Text = strBefore + "***" + strAfter + strMail[2];
                tb_CountryNumber.Text = accountInfo.CountryNumber;
                #region 手机号处理
                // Keeps the first three characters and everything from index 7, so "12345678901"
                // becomes "123****8901".
                txbMobile.Text = accountInfo.Mobile.Substring(0, 3)+ "****" + accountInfo.Mobile.Substring(7);
                #endregion 
                // N0 adds group separators and no decimals under the current culture, so 12345
                // shows as "12,345" in en-US. emStr then turns the <em> tags in the formatted text
                // into coloured spans.
                Tb_Words.Text = string.Format(Resource.Setting.Words, accountInfo.TransWords.ToString("N0"));
                Tb_Words = emStr(Tb_Words);
                
                // The mobile edit button stays only for country code "0086". Hidden removes it
                // from view but keeps its layout space.
                if (!accountInfo.CountryNumber.Equals("0086"))
                    btn_cellPhoneEdit.Visibility = System.Windows.Visibility.Hidden;

                if (accountInfo.Sex == 1)
                    rdoMan.IsChecked = true;
                else
                    rdoFeman.IsChecked = true;

                DateTime minTime = new DateTime(1900, 1, 1);
                // Birth dates before 1 January 1900, such as DateTime.MinValue, are shown as today
                // instead.
                DateTime selectedTime = accountInfo.BirthDate < minTime ? DateTime.Now : accountInfo.BirthDate;
                birthDatePicker.SelectedDate = selectedTime;

                // Rounds only the left corners, because the order is top-left, top-right,
                // bottom-right, bottom-left.
                mailCornerRadius.CornerRadius = new CornerRadius(20,0,0,20);
            }
            catch (Exception)
            {
                MessageBox.Show(Application.Current.MainWindow.Owner,
                    Resource.Setting.GetDataFailed, Resource.Setting.Prompt, MessageBoxButton.OK,
                    LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }


        private void btn_Submit_Click(object sender, RoutedEventArgs e)
        {
            var txtReal = txtRealName.Text.Trim();
            #region 真实姓名限制不能输入特殊字符，提交时判断
            if (!string.IsNullOrEmpty(txtReal))
            {
                // A false result blocks the save and shows the special-characters prompt. An empty
                // or blank name skips the check.
                if (!ViewModelGlobal.IsContainSpecialChars(txtReal))
                {
                    MessageBox.Show(Application.Current.MainWindow.Owner,
                       Resource.Setting.SpecialCharacters, Resource.Setting.Prompt, MessageBoxButton.OK,
                       LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                    return;
                }
            }
            #endregion

            // Declared outside the try so the catch can still print it. It stays null, and so
            // shows as an empty code, when the failure comes before UpdateAccountInfo fills it.
            string returnOut = null;
            try
            {
                var accountInfo = new AccountInfo();

                accountInfo.Account = txtUserName.Text.Trim();
                // Parses the picker's displayed text with the current culture. Empty or
                // unparseable text throws, and the catch logs the error and reports failure.
                accountInfo.BirthDate =DateTime.Parse(this.birthDatePicker.Text);
                if (rdoMan.IsChecked == true)
                    accountInfo.Sex = 1;
                else
                    accountInfo.Sex = 0;
                if (SpellAPIAndSqlMethods.UpdateAccountInfo(accountInfo, ref returnOut))
                    MessageBox.Show(Application.Current.MainWindow.Owner,
                        Resource.Setting.SavedSuccessfully, Resource.Setting.Prompt, MessageBoxButton.OK,
                        LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                else
                    MessageBox.Show(Application.Current.MainWindow.Owner,
                     Resource.Setting.SaveFailed + "[ErrorCode:" + returnOut + "]", Resource.Setting.Prompt, MessageBoxButton.OK,
                     LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
            catch (System.Exception ex)
            {
                ViewModelGlobal.WriteLog("Update AccountInfo:" + ex.Message);
                MessageBox.Show(Application.Current.MainWindow.Owner,
                 Resource.Setting.SaveFailed+"[ErrorCode:"+returnOut+"]", Resource.Setting.Prompt, MessageBoxButton.OK,
                 LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }
        /// <summary>
        /// 加粗
        /// </summary>
        /// <param name="tx"></param>
        /// <returns></returns>
        private TextBlock emStr(TextBlock tx)
        {
            // Splitting on either tag makes the pieces alternate between outside and inside.
            // "a<em>b</em>c" gives ["a","b","c"] and "<em>b</em>" gives ["","b",""], so odd
            // indexes hold the tagged text for paired tags.
            string[] s = System.Text.RegularExpressions.Regex.Split(tx.Text, "<em>|</em>");
            tx.Text = "";
            for (int i = 0; i < s.Length; i++)
            {
                // Empty pieces are skipped but still counted, which keeps the odd/even parity
                // right.
                if (s[i] != string.Empty)
                {
                    var runText = new Run(s[i]);
                    var qwe = new Span(runText);
                    if (i % 2 != 0 && i > 0) qwe.Foreground = Brushes.Orange;
                    else qwe.Foreground = Brushes.Black;
                    tx.Inlines.Add(qwe);
                }
            }
            return tx;
        }

        /// <summary>
        /// 进入用户中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var _account = ViewModelGlobal._Account;
            var languageVersion = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN") ? "zh-CN" : "en-us";
            // The passport is encoded as UTF-8 bytes and then Base64. It is URL-encoded below
            // because Base64 can contain '+', '/' and '='.
            string passport = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_account.Passport));
            // The return path carries its own query string, so it is URL-encoded whole to keep its
            // '?' and '&' from splitting the outer query.
            var redirectUrl = string.Format("/order/buy?appid={0}&clientid={1}", ProductInfo.AppId, ProductInfo.ClientId);
            var toUrl = string.Format("{0}account/sso?account={1}&passport={2}&language={3}&url={4}",
                  SpellAPIAndSqlMethods._webUrl,
                  System.Web.HttpUtility.UrlEncode(_account.Account),
                  System.Web.HttpUtility.UrlEncode(passport),
                  languageVersion,
                  System.Web.HttpUtility.UrlEncode(redirectUrl)
                  );
            WindowBase.OpenUrl(toUrl);
        }

        /// <summary>
        /// 修改邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_EMailEdit_Click(object sender, RoutedEventArgs e)
        {
            #region 邮箱修改也走单点登录
            var _account = ViewModelGlobal._Account;
            var languageVersion = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN") ? "zh-CN" : "en-us";
            string passport = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_account.Passport));
            // Same single sign-on URL as Button_Click. The target is a plain path with no query
            // characters, so it is passed without encoding.
            var toUrl=string.Format("{0}account/sso?account={1}&passport={2}&language={3}&url={4}", 
                SpellAPIAndSqlMethods._webUrl,
                System.Web.HttpUtility.UrlEncode(_account.Account),
                System.Web.HttpUtility.UrlEncode(passport),
                languageVersion,
                "/user/updateemail"
                );
            WindowBase.OpenUrl(toUrl);
            #endregion
        }

        /// <summary>
        /// 修改电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_PhoneEdit_Click(object sender, RoutedEventArgs e)
        {
            #region 手机号修改也走单点登录
            var _account = ViewModelGlobal._Account;
            var languageVersion = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN") ? "zh-CN" : "en-us";
            string passport = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_account.Passport));
            var toUrl = string.Format("{0}account/sso?account={1}&passport={2}&language={3}&url={4}", 
                SpellAPIAndSqlMethods._webUrl,
                System.Web.HttpUtility.UrlEncode(_account.Account),
                System.Web.HttpUtility.UrlEncode(passport),
                languageVersion,
                "/user/updatephone"
                );
            WindowBase.OpenUrl(toUrl);
            #endregion
        }
    }
}
