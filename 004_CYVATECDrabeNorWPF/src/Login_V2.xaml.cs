/*
 * Runs a login window that shows the sign-in form, swaps to a waiting spinner on submit, and
 * reacts to login results that arrive as integers through the MVVM Light messenger. The view model
 * is the data context and holds the login data. The password is copied by hand between it and the
 * password box. On success the window opens the main workbench and closes itself; on failure it
 * shows a mapped warning and brings the form back. While the account is typed, the part before a
 * colon picks company logo images, taken from a folder under the application directory or fetched
 * on a background thread from a web service.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.UI;
using CYVATEC.DrabeNor.WPF.ViewModel;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Configuration;
using CYVATEC.DrabeNor.WPF.Resource;
namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Login_V2.xaml 的交互逻辑
    /// </summary>
    public partial class Login_V2 : Window
    {
        public LoginViewModel _loginViewModel;
        /// <summary>
        /// Read once per window from the "webUrl" app setting; if the key is absent this is null,
        /// and the register link becomes only the registration path, since C# concatenation treats
        /// null as empty.
        /// </summary>
        private string _url = System.Configuration.ConfigurationManager.AppSettings["webUrl"];

        public Login_V2()
        {
            InitializeComponent();

            _loginViewModel = new LoginViewModel();
            this.DataContext = _loginViewModel;
           // Both registrations use this window as recipient, so every int sent through the
           // default messenger reaches LoginResult, and only the "LoginMoveing" notification
           // triggers Moveing.
           Messenger.Default.Register<NotificationMessage>(this, msg =>
           {
               if (msg.Notification == "LoginMoveing")
                   Moveing();
           });
           Messenger.Default.Register<int>(this, LoginResult);
           // PasswordBox.Password is not a dependency property and cannot be bound, so the stored
           // password is copied in here and copied back out in btn_Submit_Click.
           PB_Password.Password = _loginViewModel._login.Pw;
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            // Dispatches on the element's Name; buttons named anything other than "close" or
            // "mini" do nothing.
            Button bt = sender as Button;
            switch (bt.Name.ToString())
            {
                case "close":
                    this.Close();
                    break;
                case "mini":
                    this.WindowState = System.Windows.WindowState.Minimized;
                    break;
            }
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        public void Moveing()
        {
            Storyboard storyboard = new Storyboard();
            // The handler runs when the storyboard finishes and broadcasts Notifications.Moveing
            // for other listeners.
            storyboard.Completed += new EventHandler(Storyboard1_Completed);
            storyboard.Begin();
        }
        private void Storyboard1_Completed(object sender, EventArgs e)
        {
            NotificationMessage msg = new NotificationMessage(Notifications.Moveing);
            Messenger.Default.Send(msg);
        }
        private void PB_Password_LostFocus(object sender, RoutedEventArgs e)
        {
            // The password is read as plain text only to test whether it is empty, so leaving the
            // box blank shows a prompt.
            IntPtr intptr = Marshal.SecureStringToBSTR(PB_Password.SecurePassword);
            string sPwd = Marshal.PtrToStringBSTR(intptr);
            //sPwd 为明文密码
            if (string.IsNullOrEmpty(sPwd))
            {
                MessageBox.Show("请输入密码", "提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void btn_Submit_Click(object sender, RoutedEventArgs e)
        {
            C_Login.Visibility = System.Windows.Visibility.Collapsed;
            g_Waiting.Visibility = Visibility.Visible;
            progressRing.IsActive = true;
            // This handler only switches to the waiting panel and stores the password; the outcome
            // arrives later as an int message to LoginResult, which is what restores the form.
            _loginViewModel._login.Pw = PB_Password.Password;
        }

        /// <summary>
        /// 登录结果：成功进入主界面，失败提示并回到登录框
        /// </summary>
        private void LoginResult(int result)
        {
            if (result == (int)Enum.LoginResultEnum.Success)
            {
                // On success the SQL connection is opened for the global account and default info
                // is loaded, both before the workbench window is created and this window closes.
                SpellAPIAndSqlMethods.ConnectSql(ViewModelGlobal._Account);
                SpellAPIAndSqlMethods.GetDefaultInfo();
                new MainWorkBench(new UI.sesameOpen2(), 1).Show();
                this.Close();
                return;
            }
            string text;
            // Cancel maps to null text, so no box is shown but the form is still restored.
            // PasswordError and NameOrPasswordWrong share one message, and any unlisted value
            // falls to the unknown-error text.
            switch ((Enum.LoginResultEnum)result)
            {
                case Enum.LoginResultEnum.Cancel: text = null; break;
                case Enum.LoginResultEnum.AccountNotExist: text = Login.AccountError; break;
                case Enum.LoginResultEnum.PasswordError:
                case Enum.LoginResultEnum.NameOrPasswordWrong: text = Login.PasswordError; break;
                case Enum.LoginResultEnum.PasswordErrorOverThree: text = Login.PasswordErrorThree; break;
                case Enum.LoginResultEnum.NameOrPasswordNull: text = Login.Nameorpwdnull; break;
                case Enum.LoginResultEnum.DelayLogin: text = Login.DelayLogin; break;
                case Enum.LoginResultEnum.NetworkError: text = Login.Neterror; break;
                default: text = Login.UnknowError; break;
            }
            if (text != null)
                MessageBox.Show(text, Login.Logins, MessageBoxButton.OK, MessageBoxImage.Warning);
            progressRing.IsActive = false;
            g_Waiting.Visibility = Visibility.Collapsed;
            C_Login.Visibility = Visibility.Visible;
        }

        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                // DragMove is only valid while the left button is down, which this check ensures.
                DragMove();
            }
        }

        private void btn_Register_Click(object sender, RoutedEventArgs e)
        {
            WindowBase.OpenUrl(this._url + PathOrOthers.Web_Regist);
        }

        private void Btn_ForgetPassord_Click(object sender, RoutedEventArgs e)
        {
            var win = new ForgetPassword();
            // Owned by the login window but shown modelessly, so the login form stays usable.
            win.Owner = this;
            win.Show();
        }

        private void TB_Account_KeyDown(object sender, KeyEventArgs e)
        {
            //清空密码框
            PB_Password.Clear();
            //用于检测按键     
            KeyboardDevice device = e.KeyboardDevice;
            //如果shift 和 冒号被同时按下，则说明是冒号
            if (((byte)device.GetKeyStates(Key.LeftShift) & 1) > 0 && ((byte)device.GetKeyStates(Key.Oem1) & 1) > 0 || ((byte)device.GetKeyStates(Key.RightShift) & 1) > 0 && ((byte)device.GetKeyStates(Key.Oem1) & 1) > 0)
            {
                this.CheckLogo(TB_Account.Text);
            }
            else if (e.Key.Equals(Key.Return))
            {
                // Enter does not submit here; it only moves focus to the password box.
                PB_Password.Focus();
            }
        }
        private void CheckLogo(string name)
        {
            // The account text is cut at its first colon, so "acme:bob" gives "acme". A colon at
            // index 0 leaves the name unchanged because the test needs index > 0.
            int index = name.IndexOf(':');
            if (index > 0)
                name = name.Substring(0, index);
            string dir = string.Format("{1}Images/{0}/", name, AppDomain.CurrentDomain.BaseDirectory);
            string loginLogo_path = string.Format("{0}/loginLogo.jpeg", dir);
            string logo_path = string.Format("{0}/sesameOpenLogo.jpeg", dir);
            string fileService = ConfigurationManager.AppSettings["fileService"];
            // Both cached images must exist to skip the network; if either is missing, the service
            // is queried again.
            if (File.Exists(loginLogo_path)&&File.Exists(logo_path))
            {
                _loginViewModel._login.PicPath = loginLogo_path;
            }
            else
            {
                // The HTTP query and downloads run on a new thread, so CheckLogo returns at once
                // and the picture path is set later from that thread.
                Thread thread = new Thread(() =>
                    {
                      try
                      {
                        string posturl = string.Format("{0}{1}", ConfigurationManager.AppSettings["webServiceUrl"], "userproject/getuserproject");
                        JObject js = new JObject();
                        js.Add("account", name);
                        string datas = HttpApi.postWebRequest(posturl, js.ToString());
                        // A null response or one containing the network error text falls back to
                        // the packaged default logo.
                        if (datas == null || datas.IndexOf(HttpApi.NetErrorDiscription) > -1)
                        {
                            _loginViewModel._login.PicPath = "pack://application:,,,/Images/loginLogo.png";
                        }
                        else
                        {
                            dynamic item = JObject.Parse(datas);

                            // The logos are used only when the service returns Code "1" with a
                            // CompanyLogo1 field; each download URL is the fileService setting,
                            // then "/img", then the returned value.
                            if (item.Code.ToString() == "1" && item.Obj.CompanyLogo1 != null)
                            {
                                    if(!Directory.Exists(dir))
                                    {
                                        Directory.CreateDirectory(dir);
                                    }
                                    if (Convert.ToBoolean(!String.IsNullOrEmpty(item.Obj.CompanyLogo1.ToString())))
                                    {
                                        using (WebClient webclient = new WebClient())
                                        {
                                            webclient.DownloadFile(string.Format("{0}{1}{2}", fileService,"/img",item.Obj.CompanyLogo1), loginLogo_path);
                                        }
                                        _loginViewModel._login.PicPath = loginLogo_path;
                                    }

                                    // The second logo is only saved to disk and not displayed
                                    // here, but its presence is required by the cache check above.
                                    if (Convert.ToBoolean(!String.IsNullOrEmpty(item.Obj.CompanyLogo2.ToString())))
                                    {
                                        using (WebClient webclient = new WebClient())
                                        {
                                            string path = string.Format("{0}{1}{2}", fileService, "/img", item.Obj.CompanyLogo2);
                                            webclient.DownloadFile(path, logo_path);
                                        }
                                    }
                            }
                            else
                            {
                                _loginViewModel._login.PicPath = "pack://application:,,,/Images/loginLogo.png";
                            }
                        }
                      }
                      catch (Exception)
                      {
                          _loginViewModel._login.PicPath = "pack://application:,,,/Images/loginLogo.png";
                      }
                    });
                thread.Start();
            }


        }

        private void PB_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Return))
            {
                // Enter moves focus to the login button without clicking it.
                Btn_Login.Focus();
            }
        }

        private void TB_Account_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the account box also runs the logo check, so typing a colon and then leaving
            // the box can start two lookups.
            this.CheckLogo(TB_Account.Text);
        }

        private void btn_Handjob_Click(object sender, RoutedEventArgs e)
        {
            WindowBase.OpenUrl(Url.HandJob);
        }

    }
}
