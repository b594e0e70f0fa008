using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Diagnostics;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// CheckNewVersion.xaml 的交互逻辑
    /// </summary>
    public sealed partial class CheckNewVersion : Window
    {
        /// <summary>
        /// Holds the shared window for GetInstance; windows built through the public constructor
        /// are not stored here.
        /// </summary>
        static CheckNewVersion _checkNewVerWind = null;
        static readonly object _lockObj = new object();
        /// <summary>
        /// Cache for CallExeName, filled on first read.
        /// </summary>
        private string _callExeName = null;

        /// <summary>
        /// Exposes the same field that CheckLastVersion fills and CallUpdater reads, so a caller
        /// can set it and call CallUpdater without running a check first.
        /// </summary>
        public UpdateInfo UdateInfos
        {
            get
            {
                return _updateInfo;
            }
            set
            {
                _updateInfo = value;
            }
        }
        UpdateInfo _updateInfo = null;
        /// <summary>
        /// Instance of this class
        /// </summary>
        public static CheckNewVersion GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the window exists, and
            // the inner test stops two threads that both passed the outer test from each building
            // one.
            if (_checkNewVerWind == null) //sync
            {
                lock (_lockObj)
                {
                    if (_checkNewVerWind == null)
                        _checkNewVerWind = new CheckNewVersion();
                }
            }
            return _checkNewVerWind;
        }

        public CheckNewVersion()
        {
            InitializeComponent();
            Init();
            // The text must be set before CeaterAnimation runs, because the animation's end point
            // and duration come from the measured width of this text.
            this.textVer.Text = CYVATEC.DrabeNor.WPF.Resource.AutoUpdate.Copyright;
            CeaterAnimation(textVer);
        }

        void Init ()
        {
            // Shows the version of this assembly in four parts, such as 1.2.0.0.
            this.lbl_Version.Content = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void CheckUpdate_Chick(object sender, RoutedEventArgs e)
        {
            CheckLastVersion();
        }
        /// <summary>
        /// check update
        /// </summary>
        private void CheckLastVersion()
        {
            string url = AutoUpdateHelper.GetUpdateXml();

            WebClient wc = new WebClient();
            // The handler runs when the download ends, whether it succeeded or failed; reading
            // y.Result after a failure throws, so the catch only logs it and the user sees no
            // message.
            wc.DownloadDataCompleted += new DownloadDataCompletedEventHandler((x, y) =>
            {
                try
                {
                    MemoryStream ms = new MemoryStream(y.Result);
                    // DTD processing is prohibited and no resolver is set, so a manifest that
                    // contains a DOCTYPE fails to load and is only logged.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    XDocument doc = XDocument.Load(XmlReader.Create(ms, settings));

                    UpdateInfo updateInfo = new UpdateInfo();
                    // The UpdateInfo root and its AppName and Package elements are required; if
                    // one is missing, the Value read throws and the check stops in the catch.
                    XElement node = doc.Element("UpdateInfo");
                    updateInfo.AppName = node.Element("AppName").Value;
                    updateInfo.Package = node.Element("Package").Value;
                    // An absent or empty AppVersion or RequiredMinVersion becomes null, while a
                    // malformed value such as 1.x makes the Version constructor throw.
                    updateInfo.AppVersion = node.Element("AppVersion") != null && !string.IsNullOrEmpty(node.Element("AppVersion").Value)
                                                ? new Version(node.Element("AppVersion").Value) : null;
                    updateInfo.RequiredMinVersion = node.Element("RequiredMinVersion") != null && !string.IsNullOrEmpty(node.Element("RequiredMinVersion").Value)
                                                ? new Version(node.Element("RequiredMinVersion").Value) : null;

                    // This is an exact, case-sensitive match, so only the culture name zh-CN takes
                    // the Desc branch.
                    bool isChinese = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN");

                    if (isChinese)
                    {
                        updateInfo.Desc = node.Element("Desc").Value;
                    }
                    else
                    {
                        // Cultures other than zh-CN prefer Desc_en and fall back to Desc when it
                        // is absent; in that fallback, as in the zh-CN branch, a missing Desc
                        // throws.
                        XElement desc_en = node.Element("Desc_en");
                        if (desc_en == null)
                            updateInfo.Desc = node.Element("Desc").Value;
                        else
                            updateInfo.Desc = desc_en.Value;
                    }
                    ms.Close();

                    // MD5 is set to a new random Guid, not to a hash, so each check gets a
                    // distinct value that CallUpdater uses as its staging folder name.
                    updateInfo.MD5 = Guid.NewGuid();
                    _updateInfo = updateInfo;

                    Version currentVer = Assembly.GetExecutingAssembly().GetName().Version;

                    bool isMustUpdate = updateInfo.RequiredMinVersion != null && currentVer < updateInfo.RequiredMinVersion;
                    if (!isMustUpdate && currentVer >= updateInfo.AppVersion)
                    {
                        // BeginInvoke queues the dialog on the window's dispatcher, and the
                        // handler returns without waiting for it.
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            string currentVersion = string.Format("({0})", currentVer.ToString());
                            MsgDialog msgDialog = new MsgDialog(Resource.AutoUpdate.LatestVersion, currentVersion);
                            msgDialog.ShowDialog();
                        }), null);
                    }
                    else
                    {
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {

                            CallUpdater(currentVer, isMustUpdate);

                        }), null);
                    }
                }
                catch (Exception eex)
                {
                    ViewModelGlobal.WriteLog("error - CheckLastVersion:" + eex.Message);
                }
            });

            // This returns at once; all later work happens in the completion handler above.
            wc.DownloadDataAsync(new Uri(url));
        }
        /// <summary>
        /// Update软件
        /// </summary>
        public void CallUpdater(Version currentVer, bool isMustUpdate)
        {
            // Needs _updateInfo filled in with AppName, Package and AppVersion, because the log
            // line and the arguments below dereference them.
            try
            {
                ViewModelGlobal.WriteLog(string.Format(@"UpdateInfo: OsVersion - {0} | Is64bit - {1} | .netVersion - {2} | CurrentVersion - {3} | NewVersion - {4}",
                                Environment.OSVersion, Environment.Is64BitOperatingSystem, Environment.Version, currentVer.ToString(), _updateInfo.AppVersion.ToString()));
                // The install folder is the entry executable's path cut at its last separator, so
                // C:\App\Main.exe gives C:\App.
                string currPath = Path.Combine(Assembly.GetEntryAssembly().Location.Substring(0, Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar)));
                // The staging root is built from the current working directory, which need not be
                // the install folder held in currPath.
                string tempPath = Environment.CurrentDirectory + @"\Update";

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // Each check gets its own subfolder under Update. The zh-CN and Configs subfolders
                // are created here because File.Copy does not create missing directories.
                tempPath = Path.Combine(tempPath, _updateInfo.MD5.ToString());

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                    Directory.CreateDirectory(tempPath + @"\zh-CN");
                    Directory.CreateDirectory(tempPath + @"\Configs");
                }
                string exeExist = Path.Combine(tempPath, "AutoUpdaterII.exe");
                // Copies overwrite any existing file. A missing source file throws, and the catch
                // passes the exception on to the caller.
                File.Copy(Path.Combine(currPath, "AutoUpdaterII.exe"), exeExist, true);

                string configExist = Path.Combine(tempPath, "AutoUpdaterII.exe.config");
                File.Copy(Path.Combine(currPath, "AutoUpdaterII.exe.config"), configExist, true);

                string downZompExist = Path.Combine(tempPath, "zh-CN" + @"\AutoUpdaterII.resources.dll");
                File.Copy(Path.Combine(currPath, "zh-CN" + @"\AutoUpdaterII.resources.dll"), downZompExist, true);

                string appSeConfigExist = Path.Combine(tempPath, "Configs" + @"\AppSettings.config");
                File.Copy(Path.Combine(currPath, "Configs" + @"\AppSettings.config"), appSeConfigExist, true);
                // These libraries are placed next to the copied updater, so it runs from the
                // staging folder rather than from the install folder.
                foreach (string dll in new[] { "ICSharpCode.SharpZipLib.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "System.Threading.Tasks.Extensions.dll" })
                    File.Copy(Path.Combine(currPath, dll), Path.Combine(tempPath, dll), true);


                // If an AutoUpdaterII process, or its .vshost form, is already running, the window
                // closes and no second updater is started; the staged files are left in place.
                if (ProcessHelper.GetProcess("AutoUpdaterII"))
                {
                    this.Close();
                    return;
                }

                ProcessStartInfo psi = new ProcessStartInfo(exeExist);
                psi.UseShellExecute = true;
                // The working directory is the staging folder, taken as everything before the last
                // separator of the copied exe path.
                psi.WorkingDirectory = exeExist.Substring(0, exeExist.LastIndexOf(Path.DirectorySeparatorChar));

                // The arguments are the word update followed by nine values in a fixed order that
                // the updater must read back in the same order. That order is caller name, staging
                // path, install path, app name, version, description, package, culture and the
                // mandatory flag. Base64 keeps paths and text containing spaces as single tokens.
                // An empty description is passed as a quoted empty argument, and the flag is
                // lower-cased to true or false before encoding.
                psi.Arguments = "update " + Convert.ToBase64String(Encoding.UTF8.GetBytes(CallExeName)) + " "
                    + Convert.ToBase64String(Encoding.UTF8.GetBytes(tempPath)) + " "
                    + Convert.ToBase64String(Encoding.UTF8.GetBytes(currPath))
                    + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_updateInfo.AppName))
                    + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_updateInfo.AppVersion.ToString()))
                    + " " + (string.IsNullOrEmpty(_updateInfo.Desc) ? "\"\"" : Convert.ToBase64String(Encoding.UTF8.GetBytes(_updateInfo.Desc)))
                    + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_updateInfo.Package))
                    + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ViewModelGlobal._OptionInfo.CultureName))
                    + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(isMustUpdate.ToString().ToLower()));

                Process.Start(psi);

                // For a mandatory update, the named processes are killed, which includes this
                // application if the name matches; for an optional one, only this window closes.
                if (isMustUpdate)
                {
                    ProcessHelper.KillProcess("SesameTranslate");
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The entry executable's file name with .exe removed. C:\App\Main.exe gives Main, and
        /// because Replace removes every occurrence, my.exe.tool.exe gives my.tool.
        /// </summary>
        public string CallExeName
        {
            get
            {
                if (string.IsNullOrEmpty(_callExeName))
                {
                    _callExeName = Assembly.GetEntryAssembly().Location.Substring(Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".exe", "");
                }
                return _callExeName;
            }
        }

        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is held, which this mouse-down handler
            // ensures.
            DragMove();
        }

        // 文本的宽度=各个文字的宽度总和
        private double MeasureTextWidth(string text, double fontSize, string fontFamily)
        {
            // Measures the text with invariant culture and left-to-right flow, using a typeface
            // built from the family name. The width includes trailing spaces, so it covers the
            // whole string.
            FormattedText ft = new FormattedText(text,
                                            System.Globalization.CultureInfo.InvariantCulture,
                                            System.Windows.FlowDirection.LeftToRight,
                                            new Typeface(fontFamily.ToString()),
                                            fontSize,
                                            Brushes.Black);
            return ft.WidthIncludingTrailingWhitespace;
        }
        #region 创建动画
        /// <summary>
        /// The text scrolls from x equal to canva1.Width to minus its own width, over width/20
        /// seconds truncated to an integer: 300 wide takes 15 seconds, and under 20 wide takes 0
        /// seconds, so it jumps. The property path needs the TextBlock's RenderTransform to be a
        /// TransformGroup whose fourth child is a TranslateTransform.
        /// </summary>
        private void CeaterAnimation(TextBlock text)
        {
            //创建故事版                 
            Storyboard storyboard = new Storyboard();
            //文本宽度
            double width = MeasureTextWidth(text.Text, text.FontSize, text.FontFamily.Source);
            //创建平均从起始到目的地的动画                 
            DoubleAnimationUsingKeyFrames daukf = new DoubleAnimationUsingKeyFrames();
            //节点位置动画应用到TextBlock
            Storyboard.SetTarget(daukf, text);
            //节点动画是对TextBlock的RenderTransform.Children[3].X属性进行
            Storyboard.SetTargetProperty(daukf,
            new PropertyPath("(0).(1)[3].(2)",
            new DependencyProperty[] { TextBlock.RenderTransformProperty, TransformGroup.ChildrenProperty, TranslateTransform.XProperty }));
            //动画从频布右边开始                 
            daukf.KeyFrames.Add(new EasingDoubleKeyFrame(canva1.Width, KeyTime.FromTimeSpan(new TimeSpan(0, 0, 0))));
            //动画一闪而过                 
            daukf.KeyFrames.Add(new EasingDoubleKeyFrame(-width, KeyTime.FromTimeSpan(new TimeSpan(0, 0, 0, (int)(width / 20)))));
            //将动画应用到故事版                 
            storyboard.Children.Add(daukf);
            //动画重复运行                 
            storyboard.RepeatBehavior = RepeatBehavior.Forever;
            //开始                 
            storyboard.Begin();
        }
        #endregion
    }
}
