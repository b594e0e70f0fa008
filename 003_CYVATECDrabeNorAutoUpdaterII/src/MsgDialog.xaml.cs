/*
 * Message window of the updater with two layouts. The two-message constructor shows both text
 * lines and the auto-update check box, whose state XMLManager reads from and writes back to
 * option.xml. The four-argument constructor shows one message and either a Login button, which
 * launches the main program, or a Try button, which reopens NewVersionInfo for the same
 * UpdateInfo. Closing the window and Login both end every AutoUpdaterII process.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.IO;
using System.Diagnostics;
using CYVATEC.DrabeNor.WPF.AutoUpdate;
namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    /// <summary>
    /// MsgDialog.xaml 的交互逻辑
    /// </summary>


    public partial class MsgDialog : Window
    {
        /// <summary>
        /// Only the four-argument constructor sets this field. The two-message constructor
        /// collapses both buttons that read it.
        /// </summary>
        UpdateInfo _updateInfo=null;
        public MsgDialog()
        {
            InitializeComponent();
        }

        public MsgDialog(string message1, string message2)
            : this()
        {
            txbMsg1.Content = message1;
            txbMsg2.Content = message2;
            txbMsg1.Visibility = Visibility.Visible;
            txbMsg2.Visibility = Visibility.Visible;
            btn_Login.Visibility = System.Windows.Visibility.Collapsed;
            btn_Try.Visibility = System.Windows.Visibility.Collapsed;
            chkAutoUpdate.IsChecked = XMLManager.GetIsAutoUpdate();
            sp_autoUpHint.Visibility = System.Windows.Visibility.Visible;
        }
        public MsgDialog(string message, ButtonType btnType, string btnContent,UpdateInfo updateInfo)
            : this()
        {
            _updateInfo = updateInfo;
            txbMsg2.Content = message;
            txbMsg2.Visibility = Visibility.Visible;
            txbMsg1.Visibility = Visibility.Collapsed;
            if (btnType == ButtonType.Login)
            {
                btn_Login.Content = btnContent;
                btn_Login.Visibility = Visibility.Visible;
                btn_Try.Visibility = Visibility.Collapsed;
            }
            else
            {
                btn_Try.Content = btnContent;
                btn_Login.Visibility = Visibility.Collapsed;
                btn_Try.Visibility = Visibility.Visible;
            }
        }
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState=WindowState.Minimized;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            // Every process named AutoUpdaterII ends, this one included, so closing the dialog
            // exits the updater.
            ProcessHelper.KillProcess("AutoUpdaterII");
        }
        private void chkAutoUpdate_Checked(object sender, RoutedEventArgs e)
        {

            XMLManager.UpdateAutoUpdate(true);

        }

        private void chkAutoUpdate_Unchecked(object sender, RoutedEventArgs e)
        {

            XMLManager.UpdateAutoUpdate(false);
        }

        private void btn_Try_Click(object sender, RoutedEventArgs e)
        {
            //打开下载提示框
           this.Close();
           NewVersionInfo info = NewVersionInfo.GetInstance(_updateInfo);
           info.Reset();
            info.Show();
            info.Activate();
        }

        private void btn_Login_Click(object sender, RoutedEventArgs e)
        {
            // The path is AppDir plus CallExeName with ".exe" appended; a CallExeName of "Main"
            // gives AppDir\Main.exe. Using AppDir as the working directory makes relative paths in
            // that program resolve from its own folder.
            string appPath=Path.Combine(_updateInfo.AppDir,_updateInfo.CallExeName+".exe");
            ProcessStartInfo startInfo = new ProcessStartInfo(appPath);
            startInfo.UseShellExecute = true;
            startInfo.WorkingDirectory = _updateInfo.AppDir;
            Process.Start(startInfo);
            this.Close();
            // The kill comes after Process.Start, so the launched program is already running when
            // the updater ends.
            ProcessHelper.KillProcess("AutoUpdaterII");
        }
        private void mainGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
