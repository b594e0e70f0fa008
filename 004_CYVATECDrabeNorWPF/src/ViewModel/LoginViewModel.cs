/*
 * Drives the login screen: the constructor loads saved options and the first stored login from
 * XMLManager and fills the bound LoginInfo2. It also picks a company logo from a folder named
 * after the account prefix before a colon, fetching it from the web service on a separate thread
 * when no local file exists. Logging in is a message round trip: LoginCommand sends
 * "LoginMoveing", and a "Moveing" notification makes LoginLoad start a BackgroundWorker whose
 * DoWork handler is Login. That handler posts the account, password and a local IPv4 address to
 * the login API, stores the returned account, saves the credentials and records an integer result
 * code. On completion the code, or 1 if cancelled, is broadcast through Messenger.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using CYVATEC.DrabeNor.Library;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using CYVATEC.DrabeNor.WPF.Lib;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Net.NetworkInformation;
namespace CYVATEC.DrabeNor.WPF.ViewModel
{
    /// <summary>
    /// 登入頁ViewModel
    /// </summary>
    public class LoginViewModel : ViewModelGlobal
    {

        #region RelayCommand
        /// <summary>
        /// 建立執行動作
        /// </summary>
        public RelayCommand LoginCommand { get; private set; }
        /// <summary>
        /// 頁面完成載入後通知View
        /// </summary>
        public RelayCommand LoadedCommand { get; private set; }

        /// <summary>
        /// 登入頁註冊
        /// </summary>
        public RelayCommand RegisterCommand { get; private set; }

        /// <summary>
        /// 取消登入
        /// </summary>
        public RelayCommand CancelLoginCommand { get; private set; }

        #endregion

        /// <summary>
        /// Bound login form data; both the constructor's logo thread and the worker thread read and
        /// write fields of this object.
        /// </summary>
        public WPF.Model.LoginInfo2 _login { get; set; }
#region  語系設定
        /// <summary>
        /// Language code copied from the loaded options in the constructor.
        /// </summary>
        public string lang = string.Empty;
#endregion

        /// <summary>
        /// Result of the last login attempt, written by the DoWork handler and read in
        /// bw_RunWorkerCompleted: -4 for a blank email or password, 11 for an account type other
        /// than "2" or "3", -100 for an exception, 1 when cancelled, otherwise the ServiceCode
        /// returned by the API.
        /// </summary>
        private int _loginResult;
        /// <summary>
        /// Static, so every instance shares it; LoginLoad replaces it on each attempt, and
        /// CancelLogin and the DoWork handler act on whichever worker was created last.
        /// </summary>
        private static BackgroundWorker bw = null;
        private bool Cancel = false;

        /// <summary>
        /// 建構子
        /// </summary>
        public LoginViewModel()
        {
            // Options go into the shared global first so the language is available on the next
            // line.
            ViewModelGlobal._OptionInfo = XMLManager.GetOption();
              lang = ViewModelGlobal._OptionInfo.Language;
            _login = new WPF.Model.LoginInfo2();
            // The first stored login, if any, pre-fills the form; with none, the packaged logo is
            // used in the else branch below.
            WPF.Model.LoginInfo2 login = XMLManager.GetByFirst();
            if (login != null)
            {
                _login.Email = login.Email;
                // The company folder name is the part of the email before the first colon:
                // "acme:john" gives "acme", while "john" or ":john" (colon at index 0) uses the
                // whole string.
                int emailIndex = _login.Email.IndexOf(':');
                string companyPath;
                if (emailIndex > 0)
                    companyPath = _login.Email.Substring(0, emailIndex);
                else
                    companyPath = _login.Email;

                // With base directory C:\App\ and company "acme" this gives
                // C:\App\Images/acme/loginLogo.jpeg.
                var filePath = string.Format("{1}Images/{0}/loginLogo.jpeg", companyPath, AppDomain.CurrentDomain.BaseDirectory);
                if (System.IO.File.Exists(filePath))
                    _login.PicPath = filePath;
                else
                {
                    // The packaged logo is shown at once; the thread below may later replace it
                    // with the downloaded one.
                    _login.PicPath = "pack://application:,,,/Images/loginLogo.png"; 
                    // The web lookup and downloads run on their own thread so the constructor does
                    // not wait on the network; any exception is written to the log instead of
                    // leaving the thread.
                    System.Threading.Thread aaa = new System.Threading.Thread(() =>
                    {
                        try
                        {
                            string uri2 = string.Format("{0}{1}", ConfigurationManager.AppSettings["webServiceUrl"], "userproject/getuserproject");
                            string result2 = HttpApi.postWebRequest(uri2,//URL
                                                    new JObject(new JProperty("account", companyPath)).ToString());//寫入的JSON
                            // A response containing the network error text counts as no data, and
                            // the packaged logo stays in place.
                            if (result2.IndexOf(HttpApi.NetErrorDiscription) > -1 || result2 == null)
                            {
                                return;
                            }
                            dynamic jO2 = JObject.Parse(result2);

                            // Code "1" with a non-null CompanyLogo1 means the company has logos on
                            // the file service; the folder is created before either download
                            // writes into it.
                            if (jO2.Code.ToString() == "1" && jO2.Obj.CompanyLogo1 != null)
                            {
                                var path = string.Format("{1}Images/{0}/", companyPath, AppDomain.CurrentDomain.BaseDirectory);
                                var webServerAddr = ConfigurationManager.AppSettings["fileService"];
                                if (!System.IO.Directory.Exists(path))
                                {
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                if (!string.IsNullOrEmpty(jO2.Obj.CompanyLogo1.ToString()))
                                {
                                    using (WebClient s = new WebClient())
                                    {
                                        // Saves to the same loginLogo.jpeg path checked above, so
                                        // later starts find the file locally and skip this thread.
                                        s.DownloadFile(string.Format("{0}{1}", System.IO.Path.Combine(webServerAddr, "img"), jO2.Obj.CompanyLogo1), filePath);
                                    }
                                    _login.PicPath = filePath;
                                }
                                if (!string.IsNullOrEmpty(jO2.Obj.CompanyLogo2.ToString()))
                                {
                                    using (WebClient s = new WebClient())
                                    {
                                        // The second logo is stored as sesameOpenLogo.jpeg in the
                                        // company folder, which is where the finally block of the
                                        // DoWork Login looks for it.
                                        s.DownloadFile(string.Format("{0}{1}", System.IO.Path.Combine(webServerAddr, "img"), jO2.Obj.CompanyLogo2), string.Format("{0}/sesameOpenLogo.jpeg", path));
                                    }
                                }
                            }
                            else
                            {
                                _login.PicPath = "pack://application:,,,/Images/loginLogo.png";
                            }
                        }
                        catch (Exception ex)
                        {
                            WriteLog(ex.ToString());

                        }
                    });
                    aaa.Start();
                }
                // The stored password is decrypted only when RememberPW is set; otherwise Pw stays
                // unset.
                if (login.RememberPW)
                    _login.Pw = Security.DESDecrypt(login.Pw);
                _login.RememberPW = login.RememberPW;
                // A non-empty avatar is stored as a relative path and made absolute by prefixing
                // the base directory; null or empty is kept as it is.
                _login.Avatar = string.IsNullOrEmpty(login.Avatar) ? login.Avatar : AppDomain.CurrentDomain.BaseDirectory + login.Avatar;

            }
            else
                _login.PicPath = "pack://application:,,,/images/loginLogo.png";
            LoadedCommand = new RelayCommand(() => PageLoaded());
            LoginCommand = new RelayCommand(() => this.Login());

            RegisterCommand = new RelayCommand(() => this.Register());

            CancelLoginCommand = new RelayCommand(() => CancelLogin());

            // A "Moveing" notification is what actually starts the background login; LoginCommand
            // itself only sends "LoginMoveing".
            Messenger.Default.Register<NotificationMessage>(this, (msg) =>
            {
                if (msg.Notification == "Moveing")
                    LoginLoad();

            });
        }

        /// <summary>
        /// 頁面完成後執行動作
        /// </summary>
        /// <returns></returns>
        private object PageLoaded()
        {
            // Focus goes to the user id box when no email was pre-filled, otherwise to the
            // password box.
            if (string.IsNullOrEmpty(_login.Email))
            {
                NotificationMessage msg = new NotificationMessage(Notifications.MoveInputFocusUserId);
                Messenger.Default.Send(msg);
            }
            else { 
                NotificationMessage msg = new NotificationMessage(Notifications.MoveInputFocusPw);
                Messenger.Default.Send(msg);
            }
            return null;
        }

        /// <summary>
        /// 註冊頁面
        /// </summary>
        private void Register()
        {
        }

        private void CancelLogin()
        {
            // Only requests cancellation: the DoWork handler checks CancellationPending once, in
            // its finally block, so the request marks the result as cancelled rather than stopping
            // the web call.
            bw.CancelAsync();
        }
        #region
        /// <summary>
        /// 登入頁
        /// </summary>

        private void LoginLoad()
        {
            // A new worker is built for each attempt; DoWork runs Login off the UI thread, and
            // bw_RunWorkerCompleted runs after it returns.
            bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(Login);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }
        #endregion
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Cancelled is true when the DoWork handler set e.Cancel, and the result is then
            // forced to 1 whatever the API returned.
            if (e.Cancelled)
            {
                _loginResult = 1;
            }
            // The result goes out as a plain int message.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(_loginResult);

        }

        /*20160623-轉到work-thread*/
        public void Login(object sender, DoWorkEventArgs e)
        {
            string IP = string.Empty;
            try
            {
                // A blank or whitespace-only email or password gives -4 and returns; the finally
                // block still runs.
                if (_login.Email == null
                    || string.IsNullOrEmpty(_login.Email.Trim()))
                {
                    _loginResult = -4;
                    return;
                }
                if (_login.Pw == null
                    || string.IsNullOrEmpty(_login.Pw.Trim()))
                {
                    _loginResult = -4;
                    return;
                }
                // Takes this host's IPv4 addresses; with several, the last one listed is kept, and
                // with none the empty string is sent.
                foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        IP = ip.ToString();
                    }
                }

                JObject obj = new JObject();
                obj.Add("Account", _login.Email);
                obj.Add("Password", _login.Pw);
                obj.Add("Ip", IP);

                string _newUrl = ConfigurationManager.AppSettings["newApiUrl"];

                // Posts the account JSON to the login endpoint under newApiUrl and deserializes
                // the reply into the account type stored globally below.
                string aa = HttpApi.postWebRequest(_newUrl + "Account/AccountLoginV3", obj.ToString());

                PassportSessionID_LoginID jj = JsonConvert.DeserializeObject<PassportSessionID_LoginID>(aa);

                // ServiceCode 0 means success; only account types "2" and "3" are accepted, and
                // any other type gives 11 without storing the account.
                if (jj.ServiceCode == 0)
                {
                    if (!jj.Type.Equals("2") && !jj.Type.Equals("3"))
                    {
                        _loginResult = 11;
                        return;
                    }
                    ViewModelGlobal._Account = jj;
                    // The password is encrypted (or cleared when not remembered) only for the XML
                    // save, then decrypted again so the bound field holds plain text; when not
                    // remembered it stays empty afterwards.
                    if (_login.RememberPW)
                        _login.Pw = Security.DESEncrypt(_login.Pw);
                    else
                        _login.Pw = string.Empty;
                    _login.Id = ViewModelGlobal._Account.Account;
                    XMLManager.UpdateNode(_login);


                    if (_login.RememberPW)
                        _login.Pw = Security.DESDecrypt(_login.Pw);
                }
                // On success this sets 0; failure codes from the API pass through unchanged.
                _loginResult = (int)jj.ServiceCode;
            }
            catch (Exception ex)
            {
                WriteLog("error - Login:" + ex.Message);

                _loginResult = -100;
            }
            finally
            {
                // Runs after success, failure or early return, so LogoPicPath is set whenever the
                // company's sesameOpenLogo.jpeg exists; a null email gives an empty prefix.
                string email = _login.Email ?? string.Empty;
                int emailIndex = email.IndexOf(':');
                string companyPath;
                if (emailIndex > 0)
                    companyPath = email.Substring(0, emailIndex);
                else
                    companyPath = email;
//company log path pack://application:,,,/Images/sesameOpenLogo.jpeg 改為檔案路徑讀取
               
                var path = string.Format("{1}Images/{0}/sesameOpenLogo.jpeg", companyPath, AppDomain.CurrentDomain.BaseDirectory);
                if (System.IO.File.Exists(path))
                    _login.LogoPicPath = path;

                // Cancellation is looked at only here, after the request has finished.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                }              
                
            }

        }
        /// <summary>
        /// 登入頁
        /// </summary>
        private void Login()
        {
            // Sends "LoginMoveing"; the login itself starts only when a "Moveing" message comes
            // back.
            NotificationMessage msg = new NotificationMessage("LoginMoveing");
            Messenger.Default.Send(msg);
        }
        /// <summary>
        /// Returns "UserInfo/{UserId}/images/{fileName}", relative to the base directory, after
        /// saving the image under that folder; an existing file is reused without a download, and
        /// any error is logged and gives null.
        /// </summary>
        protected string DownloadListImg(string UserId, string serverImgPath)
        {
            long fileSize = 0;
            string destinationPath = GetDirectoryFullPath(UserId);
            // The file name is the text after the last backslash; with none, LastIndexOf gives -1
            // and the whole string is used.
            string fileName = serverImgPath.Substring(serverImgPath.LastIndexOf(@"\") + 1);
            string sqlListSaveDestination = string.Format("{0}{1}", destinationPath, fileName);
            if (System.IO.File.Exists(sqlListSaveDestination))
                return string.Format("UserInfo/{0}/images/{1}", UserId, fileName);

            try
            {
                System.Net.WebRequest req = System.Net.HttpWebRequest.Create(serverImgPath);
                System.Net.WebResponse fileResp = req.GetResponse();
                fileSize = fileResp.ContentLength;//知要下檔的長度

                System.IO.Stream stream = fileResp.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(stream); //以StreamReader來讀取HTTP Response的內容

                // The buffer is sized from the reported content length; each read fills from
                // offset byteSize with the remaining count cnt, and a read of 0 ends the loop. For
                // example, 1000 bytes arriving as 600 then 400 leaves cnt 0 and byteSize 1000.
                byte[] buffer = new byte[fileSize];
                int cnt = buffer.Length;
                int byteSize = 0;
                //開始下載檔
                int downByte = 0;
                do
                {
                    downByte = stream.Read(buffer, byteSize, cnt);
                    if (downByte == 0)
                    {
                        break;
                    }
                    cnt -= downByte;
                    byteSize += downByte;

                } while (fileSize > 0);
                System.IO.FileStream outStream = new System.IO.FileStream(sqlListSaveDestination, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                // The whole buffer is written, so the file length equals the reported content
                // length.
                outStream.Write(buffer, 0, buffer.Length);

                //關閉對象
                stream.Close();
                sr.Close();
                outStream.Close();
                sqlListSaveDestination = string.Format("UserInfo/{0}/images/{1}", UserId, fileName);
            }
            catch (System.Exception ex)
            {
                WriteLog("error - DownloadListImg:" + ex.Message);

                return null;
            }
            return sqlListSaveDestination;
        }
        /// <summary>
        /// Builds BaseDirectory + "UserInfo\{Id}\images\" and creates the folder if it is missing;
        /// the trailing backslash lets callers append a file name directly.
        /// </summary>
        private string GetDirectoryFullPath(string Id)
        {

            //獲取根目錄  
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory.ToString();

            //在根目錄的基礎上進行 目錄操作  
            const string textboxRootDirectory = "UserInfo\\{0}\\images\\";
            string tempdirectory = string.Format(textboxRootDirectory,Id);
            
            string fullPath = directoryPath + tempdirectory;

            //下面進行判斷操作  
            if (!System.IO.Directory.Exists(fullPath))
            {
                System.IO.Directory.CreateDirectory(fullPath);
            }
            return fullPath;
        }
        /// <summary>
        /// 頂部頭像在IDRead的時艦更新
        /// </summary>
        /// <param name="avatar"></param>
        public void setAvatar(string avatar)
        {
            // Same rule as in the constructor: a non-empty relative avatar path gets the base
            // directory prefixed, and null or empty is stored as given.
            _login.Avatar = string.IsNullOrEmpty(avatar) ? avatar : AppDomain.CurrentDomain.BaseDirectory + avatar;
        }
    }
}
