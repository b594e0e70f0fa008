/*
 * Hosts the main workbench: a borderless window that swaps pages into ContentPage, draws its own
 * resize zones and maximize/restore, and opens account web pages. The constructor reads account
 * data, opens the page picked by tabNum, hooks the window procedure and reads the screen DPI
 * scale. WndProc uses that scale together with Left, Top, ActualWidth and ActualHeight to turn
 * WM_NCHITTEST messages into resize hit codes. Maximize, restore, double-click and SizeChanged all
 * save and reuse rcnormal, the last normal bounds. The menu handlers build a single sign-on URL
 * through JumpTo, and closing the window shows the sesameOpen2 passed in.
 */
using System;
using System.Data;
using System.Text;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Web;
using System.Windows.Threading;

using CYVATEC.DrabeNor.WPF.TokenServer;
using CYVATEC.DrabeNor.Model;
using CYVATEC.DrabeNor.Library;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.Resource;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Windows = System.Windows;
using Application = System.Windows.Application;
using Model_ProductInfo = CYVATEC.DrabeNor.WPF.Model.ProductInfo;


namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// MainWorkBench.xaml 的交互逻辑
    /// </summary>
    public partial class MainWorkBench
    {
        /// <summary>
        /// Window shown again when this one closes through BtnClose; it is also reached by Setting
        /// and by the pages built with this window.
        /// </summary>
        public UI.sesameOpen2 _mainInfo;  //sesameOpen界面

        /// <summary>
        /// Win32 message asking which part of the window is under the cursor; WndProc answers it to
        /// give the borderless window resize edges.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        private Windows.Point mousePoint;
        /// <summary>
        /// Screen DPI divided by 96, set once in the constructor from GetRate; WndProc divides raw
        /// cursor pixels by these values to get window units.
        /// </summary>
        private double rateX = 1;
        private double rateY = 1;
        /// <summary>
        /// Size in window units of the square corner zones that resize in two directions.
        /// </summary>
        private readonly int agWidth = 12;
        /// <summary>
        /// Width in window units of the strips along each edge that resize in one direction.
        /// </summary>
        private readonly int bThickness = 4;

        /// <summary>
        /// Bounds restored by btnNormal_Click; saved before every maximize, so restoring returns to
        /// the last size that was not maximized.
        /// </summary>
        private Windows.Rect rcnormal; //记录窗体非最大化时候的大小
        /// <summary>
        /// Settings tab index given to UI.Setting; tabNum values 10 to 13 become 1 to 4 here.
        /// </summary>
        public int _settingNum;

        public MainWorkBench(UI.sesameOpen2 mainInfo, int tabNum)
        {
            InitializeComponent();
            _mainInfo = mainInfo;

            UserID.Text = ViewModelGlobal._Account.Account;
            // Loads account details, including the words count read on the next line.
            SpellAPIAndSqlMethods.GetAccountInfo();
            tb_wordsCount.Text = string.Format(Setting.Title_words, CYVATEC.DrabeNor.WPF.Model.AccountInfo._TransWords.ToString("N0"));

            // Picks the first page. Values not listed here leave ContentPage empty until a
            // navigation button is clicked.
            switch (tabNum)
            {
                case 1:
                    //碑文库界面
                    btn_personalMemory_Click(null, null);
                    break;
                case 2:
                    //我的文件界面
                    btn_MyFile_Click(null, null);
                    break;
                case 3:
                    //碑文下载界面
                    btn_DownLoadMemory_Click(null, null);
                    break;
                case 4:
                    //意见箱
                    MenuItem_mailBox_Click(null, null);
                    break;
                case 10:
                case 11:
                case 12:
                case 13:
                    // For example tabNum 12 gives _settingNum 3. This path closes the workbench at
                    // once through MenuItem_Setting_Click.
                    _settingNum = tabNum - 9;
                    MenuItem_Setting_Click(null, null);
                    break;
            }
            // Any role other than "0" hides the account info menu item; a null role leaves it
            // visible.
            if (ViewModelGlobal._Account.UserRole != null && !ViewModelGlobal._Account.UserRole.Equals("0"))
            {
                MenuItem_AccountInfo.Visibility = Visibility.Collapsed;
            }
         
            // The hook is added in SourceInitialized because the window has no HwndSource before
            // then.
            SourceInitialized += Window1_SourceInitialized;
            Left = 0;
            Top = 0;
            // Starting normal bounds: the designed size, placed at the origin.
            rcnormal = new Windows.Rect(Left, Top, Width, Height);

            //获得显示器的DPI倍数
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                var testx = graphics.DpiX;
                rateX = GetRate(Convert.ToInt32(testx));
                var testY = graphics.DpiY;
                rateY = GetRate(Convert.ToInt32(testY));
            }
        }

        /// <summary>
        /// 在资源初始化时，添加消息过程钩子函数
        /// </summary>
        private void Window1_SourceInitialized(object sender, EventArgs e)
        {
            var windowsSource = PresentationSource.FromVisual((Visual) sender) as HwndSource;
            // The hook sees every message sent to this window; returning IntPtr.Zero with handled
            // left false leaves a message to default processing.
            windowsSource.AddHook(WndProc);
        }

        /// <summary>
        /// 根据dpi返回倍数
        /// </summary>
        private double GetRate(int dpi)
        {
            double ret = 1;
            // Only the four common DPI values are mapped. Any other value, such as 168, keeps 1,
            // so pixels are used unscaled.
            switch (dpi)
            {
                case 96:
                    ret = 1;
                    break;
                case 120:
                    ret = 1.25;
                    break;
                case 144:
                    ret = 1.5;
                    break;
                case 192:
                    ret = 2;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 钩子函数，用于捕获windows的消息，类似于win32编程中的WndProc
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {


            if (msg == WM_NCHITTEST)
            {
                //解析出鼠标的坐标
                mousePoint.X = (short)(lParam.ToInt32() & 0xFFFF);
                mousePoint.Y = lParam.ToInt32() >> 16;

                //由于鼠标的坐标是绝对值，所以需要除以显示器的倍数转换成坐标系坐标
                var mouseX = mousePoint.X / rateX;
                // Example: at 144 DPI rate is 1.5, so a cursor at pixel (300, 450) becomes (200,
                // 300) in window units.
                var mouseY = mousePoint.Y / rateY;

                //判断属于哪里区域
                if ((mouseY - Top) <= agWidth && (mouseX - Left) <= agWidth)
                {
                    //左上角
                    handled = true;
                    return new IntPtr(13); //HTTOPLEFT = 13,
                }
                else if ((ActualHeight + Top - mouseY) <= agWidth && (mouseX - Left) <= agWidth)
                {
                    //左下角
                    handled = true;
                    return new IntPtr(16); //HTBOTTOMLEFT
                }
                else if ((mouseY - Top) <= agWidth && (ActualWidth + Left - mouseX) <= agWidth)
                {
                    //右上角
                    handled = true;
                    return new IntPtr(14); //HTTOPRIGHT = 14,
                }
                else if ((ActualWidth + Left - mouseX) <= agWidth && (ActualHeight + Top - mouseY) <= agWidth)
                {
                    //右下角
                    handled = true;
                    return new IntPtr(17); //HTBOTTOMRIGHT = 17,
                }
                else if ((mouseX - Left) <= bThickness)
                {
                    //左边
                    handled = true;
                    return new IntPtr(10); //HTLEFT = 10,
                }
                else if ((ActualWidth + Left - mouseX) <= bThickness)
                {
                    //右边
                    handled = true;
                    return new IntPtr(11); //HTRIGHT = 11,
                }
                else if ((mouseY - Top) <= bThickness)
                {
                    //上边
                    handled = true;
                    return new IntPtr(12); //HTTOP = 12,
                }
                else if ((ActualHeight + Top - mouseY) <= bThickness)
                {
                    //下边
                    handled = true;
                    return new IntPtr(15); //HTBOTTOM = 15,
                }


            }

            // Points outside every zone, such as the client area, get default handling.
            return IntPtr.Zero;
        }

        /// <summary>
        /// 拖动界面
        /// </summary>
        private void Border_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Double-click toggles: a window that exactly fills the work area is restored, any
            // other size is maximized.
            if (e.ClickCount == 2)
            {
                if (this.ActualWidth == SystemParameters.WorkArea.Width && this.ActualHeight == SystemParameters.WorkArea.Height)
                {
                    btnNormal_Click(null, null);
                }
                else
                {
                    btnMaximize_Click(null, null);
                }
            }
            else if (e.LeftButton == MouseButtonState.Pressed)
            {
                // A single left press drags the window by this border.
                this.DragMove();
            }
        }

        /// <summary>
        /// 最小化
        /// </summary>
        private void Button_Dx(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }


        private void Main_WorkBench_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //设置大小，防止最大化
            if (ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                this.WindowState = System.Windows.WindowState.Normal;
                rcnormal = new Windows.Rect(Left, Top, Width, Height);
                Left = 0;
                Top = 0;
                var rc = SystemParameters.WorkArea;

                Width = rc.Width;
                Height = rc.Height;

                btnMaximize.Visibility = Visibility.Collapsed;
                btnNormal.Visibility = Visibility.Visible;
            }

        }

        /// <summary>
        /// 最大化
        /// </summary>
        private void btnMaximize_Click(object sender, RoutedEventArgs e)
        {
            // Bounds are saved before moving to the origin, so btnNormal_Click returns to them.
            rcnormal = new Windows.Rect(Left, Top, Width, Height);

            Left = 0;
            Top = 0;

            // Checked after Left and Top are set to 0, so only the size matters: a window already
            // the size of the work area is moved down 10 units before the size is set again.
            if (Left == 0 && Top == 0 && Width == SystemParameters.WorkArea.Width && Height == SystemParameters.WorkArea.Height)
            {
                Top = 10;
            }

            var rc = SystemParameters.WorkArea;
            Width = rc.Width;
            Height = rc.Height;

            btnMaximize.Visibility = Visibility.Collapsed;
            btnNormal.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 复位
        /// </summary>
        private void btnNormal_Click(object sender, RoutedEventArgs e)
        {
            // Applies the saved bounds. Maximize state is shown only by which of the two buttons
            // is visible, not by WindowState.
            Left = rcnormal.Left;
            Top = rcnormal.Top;
            Width = rcnormal.Width;
            Height = rcnormal.Height;

            btnMaximize.Visibility = Visibility.Visible;
            btnNormal.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void btn_help_Click(object sender, RoutedEventArgs e)
        {
            // The help window is created only when WindowHelper.CheckWindow returns false.
            // BeginInvoke puts its creation after the current click handler ends.
            if (!WindowHelper.CheckWindow("Window", true))
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {

                    var help = new Help();

                    help.Show();
                }), null);
            }
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// 关闭界面
        /// </summary>

        private void BtnClose(object sender, RoutedEventArgs e)
        {
            // The workbench closes first, then the window that opened it is shown again.
            Close();
            _mainInfo.Show();
        }



        #region 导航栏页面跳转
        #region 跳转个人碑文界面
        /// <summary>
        /// 跳转个人碑文界面
        /// </summary>
        private void btn_personalMemory_Click(object sender, RoutedEventArgs e)
        {
            btn_personalMemory.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#006999"));
            btn_myFile.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
            ContentPage.Content = new UI.PersonalMemory(this);
        }
        #endregion

        #region 跳转到我的文件界面
        /// <summary>
        /// 跳转到我的文件界面
        /// </summary>
        private void btn_MyFile_Click(object sender, RoutedEventArgs e)
        {
            btn_personalMemory.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
            btn_myFile.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#006999"));
            ContentPage.Content = new UI.FilesEdit(this);
        }
        #endregion

        #region 跳转到碑文下载界面
        /// <summary>
        /// 跳转到碑文下载界面
        /// </summary>
        private void btn_DownLoadMemory_Click(object sender, RoutedEventArgs e)
        {
            // Both navigation buttons get the lighter brush, since neither matches the download
            // page.
            btn_personalMemory.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
            btn_myFile.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
            ContentPage.Content = new UI.MemoryDownLoad(this);
        }

        #endregion
        #endregion



        #region 菜单项总菜单点击事件

        /// <summary>
        /// 点击设置弹出设置界面
        /// </summary>
        private void MenuItem_Setting_Click(object sender, RoutedEventArgs e)
        {
            // The settings view gets the saved tab index, then the workbench closes and returns to
            // _mainInfo.
            var wsetting = new UI.Setting(_settingNum);
            this.BtnClose(null, null);
        }

        private void MenuItem_package_Click(object sender, RoutedEventArgs e)
        {

        }

        private void MenuItem_topUp_Click(object sender, RoutedEventArgs e)
        {

        }

        private void MenuItem_feedback_Click(object sender, RoutedEventArgs e)
        {
            // The path with its query is URL-encoded, so JumpTo puts it whole in its url parameter
            // instead of splitting it into separate query fields.
            JumpTo(HttpUtility.UrlEncode(string.Format("/feedback/create?appid={0}&clientid={1}",
                Model_ProductInfo.AppId, Model_ProductInfo.ClientId)));
        }

        /// <summary>
        /// 点击意见箱菜单
        /// </summary>
        private void MenuItem_mailBox_Click(object sender, RoutedEventArgs e)
        {
            //验证是邮箱是否存在
            if (string.IsNullOrEmpty(ViewModelGlobal._Account.Email))
            {
                MessageBox.Show(Owner, Resource.Dialog.NoEmail, Resource.PathOrOthers.Language);
                JumpTo(HttpUtility.UrlEncode(string.Format("/user/index?appid={0}&clientid={1}",
                Model_ProductInfo.AppId, Model_ProductInfo.ClientId)));
            }
            else
            {
                JumpTo(HttpUtility.UrlEncode(string.Format("/user/mailing?appid={0}&clientid={1}",
                Model_ProductInfo.AppId, Model_ProductInfo.ClientId)));
            }
        }

        /// <summary>
        /// 查看账号总配额/号卡/组织机构界面
        /// </summary>
        private void MenuItem_AccountInfo_Click(object sender, RoutedEventArgs e)
        {
            JumpTo(HttpUtility.UrlEncode(string.Format("/enterprise")));
        }

        private void MenuItem_ChangePassword_Click(object sender, RoutedEventArgs e)
        {
            JumpTo(HttpUtility.UrlEncode(string.Format("/user/pwd?appid={0}&clientid={1}",
                Model_ProductInfo.AppId, Model_ProductInfo.ClientId)));
        }
        #endregion


        private void bd_Hook_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void MenuItem_Buy_Click(object sender, RoutedEventArgs e)
        {
            JumpTo(HttpUtility.UrlEncode(string.Format("/product/buy?appid={0}&clientid={1}",
                Model_ProductInfo.AppId, Model_ProductInfo.ClientId)));
        }

        private void MenuItem_Order_Click(object sender, RoutedEventArgs e)
        {
            // Passed without encoding because this path has no query string to protect.
            JumpTo("/order/list");
        }

        /// <summary>
        /// Builds a sign-on URL on SpellAPIAndSqlMethods._webUrl that carries the account, the
        /// passport and the target path, then opens it through WindowBase.OpenUrl.
        /// </summary>
        private void JumpTo(string type)
        {
            var account = ViewModelGlobal._Account;
            // Any culture other than exactly "zh-CN" becomes "en-us"; for example "zh-TW" gives
            // "en-us".
            string mylanguage = !ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN") ? "en-us" : ViewModelGlobal._OptionInfo.CultureName;
            // The passport is turned into UTF-8 bytes and then Base64. It is URL-encoded next
            // because Base64 can contain '+', '/' and '='.
            var encodeString = Convert.ToBase64String(Encoding.UTF8.GetBytes(account.Passport));
            string sso = string.Format("{0}account/sso?account={1}&passport={2}&language={3}&url={4}&appid={5}&clientid={6}", SpellAPIAndSqlMethods._webUrl, HttpUtility.UrlEncode(account.Account), HttpUtility.UrlEncode(encodeString), mylanguage, type, Model_ProductInfo.AppId, Model_ProductInfo.ClientId);
            WindowBase.OpenUrl(sso);

        }

        private void MenuItem_Logout_Click(object sender, RoutedEventArgs e)
        {
            // Releases the mutex before restarting, so the new process can acquire it.
            WindowBase.Restart();
        }
    }
}
