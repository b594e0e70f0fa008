/*
 * Handles a registration window: it marks the saved language in the menu, offers window controls
 * and a settings menu, and registers a new account. A language change is applied through
 * WindowBase and may restart the app. Registration checks the fields and the server, creates the
 * account through TokenServerClient, and on success can send a "login" message through the MVVM
 * Light messenger before closing.
 */
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.TokenServer;
using CYVATEC.DrabeNor.WPF.ViewModel;
using Button = System.Windows.Controls.Button;
using Clipboard = System.Windows.Clipboard;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;


namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Register.xaml 的交互逻辑
    /// </summary>
    public partial class Register : Window
    {
        /// <summary>
        /// Language code from the saved options, passed to every message box so its text uses that
        /// language.
        /// </summary>
        public string lang = string.Empty;//获取当前语言版本

        public Register()
        {
            InitializeComponent();

            var option = XMLManager.GetOption();
            this.lang = option.Language;
            MenuItem item = this.FindName("SetLanguage") as MenuItem;
            // Only the first item whose Tag equals the saved language is checked; if none matches,
            // none is checked.
            foreach (MenuItem it in item.Items)
            {
                if (it.Tag.ToString() == option.Language)
                {
                    it.IsChecked = true;
                    break;
                }
            }
        }
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            switch (button.Tag.ToString())
            {

                case "close":
                    // Close hides the window and does not close it.
                    this.Hide();
                    break;
                case "mini":
                    WindowState = System.Windows.WindowState.Minimized;
                    break;
                case "Set":
                    // The settings menu opens only from here, placed on menu. menu_Initialized
                    // clears menu.ContextMenu, so right-clicking menu opens nothing.
                    this.contextMenu.PlacementTarget = menu;
                    this.contextMenu.IsOpen = true;
                    break;
            }
        }
        private void menu_Initialized(object sender, EventArgs e)
        {
            menu.ContextMenu = null;
        }
        private void SetLanguageClick(object sender, EventArgs e)
        {
            MenuItem menu = sender as MenuItem;
            // The language is changed before the prompt, so it stays changed even when the user
            // answers No. Yes closes the window and restarts the app.
            WindowBase.ChangeLanguage(menu.Tag.ToString());
            string desc = Application.Current.FindResource("langmodify").ToString();
            string infoSave = Application.Current.FindResource("WinTitle").ToString();
            if (MessageBox.Show(this.Owner, desc, infoSave, MessageBoxButton.YesNo, this.lang).ToString() == "Yes")
            {
                this.Close();
                WindowBase.Restart();//调用重启方法
            }
        }

        private void OnMenuItemExitClick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void OnMenuItemAboutClick(object sender, EventArgs e)
        {
            new UI.About().Show();
        }

        private void btnReg_Click(object sender, RoutedEventArgs e)
        {
            string txtemail = email.Text;
            string username1 = username.Text;
            string pwd1 = pwd.Password;
            string pwd2 = Confirmpwd.Password;
            // Checks run in order and stop at the first failure, which gets focus. The server
            // lookup runs before the name and password checks, so it happens even when those
            // fields are empty.
            if (!ViewModelGlobal.IsValidEmailAddress(txtemail))
            {
                MessageBox.Show(this.Owner, "邮箱格式不正确！", this.lang);
                email.Focus();
                return;
            }
            //通过邮箱注册
            var tokenServerClient = new TokenServerClient();
            //验证邮箱是否已注册
            var user = tokenServerClient.GetByLoginName(txtemail.Trim().ToLower());
            if (user != null)
            {
                MessageBox.Show(this.Owner, "该邮箱已存在，请用其它邮箱！", this.lang);
                email.Focus();
                return;
            }
            //验证用户名
            if (username1.Length <= 0)
            {
                MessageBox.Show(this.Owner, "请输入用户名！", this.lang);
                username.Focus();
                return;
            }
            //验证密码
            if (pwd1.Length < 6)
            {
                MessageBox.Show(this.Owner, "至少输入6个字符！", this.lang);
                pwd.Focus();
                return;
            }
            if (pwd1 != pwd2)
            {
                MessageBox.Show(this.Owner, "两次密码输入不正确！", this.lang);
                Confirmpwd.Focus();
                return;
            }
            // A new GUID string is sent as the salt for each registration.
            string salt = Guid.NewGuid().ToString();
            var account = new CYVATEC.DrabeNor.WPF.Model.TB_Account();
            if (user == null)
            {//通过邮箱和密码 注册
                account.Email = txtemail.Trim().ToLower();
                List<string> rolenames = new List<string>();
                rolenames.Add("管理员");
                string products = "zs";
                // Only Email is set on the serialized account; the user name, salt, product code
                // and a single role name go as separate arguments.
                string accountinfo = tokenServerClient.CreateAccount(JsonConvert.SerializeObject(account), "cyvatec", username1, salt, products, rolenames);
                // An empty reply leaves account null: no message appears and the window stays
                // open.
                if (string.IsNullOrEmpty(accountinfo))
                    account = null;
                else
                    account = JsonConvert.DeserializeObject<CYVATEC.DrabeNor.WPF.Model.TB_Account>(accountinfo);
                if (account != null)
                {
                    string infoSave = Application.Current.FindResource("WinTitle").ToString();

                    if (MessageBox.Show(this.Owner, "用户注册成功,是否现在登录？", infoSave, MessageBoxButton.YesNo, this.lang).ToString() == "Yes")
                    {
                        // Sends the "login" message through the default messenger; the window then
                        // closes whatever the user answers.
                        Messenger.Default.Send<string>("login");
                    }
                    this.Close();
                }
            }

        }
    }
}
