/*
 * Message window used in the update flow, set up by one of two constructors. The two-message form
 * shows text and the auto-update checkbox with no action buttons. The single-message form shows
 * one line and either a login or a retry button. Most close actions also end any AutoUpdaterII
 * process, and the checkbox writes its state through XMLManager.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// MsgDialog.xaml 的交互逻辑
    /// </summary>
    public partial class MsgDialog : Window
    {
        private UpdateInfo _updateInfo = null;

        public MsgDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// offline hint
        /// </summary>
        /// <param name="message1"></param>
        public MsgDialog(string message1, string message2)
            : this()
        {
            // Shows both lines and hides both action buttons. The checkbox starts from the stored
            // auto-update preference.
            this.txbMsg1.Content = message1;
            this.txbMsg2.Content = message2;
            this.txbMsg1.Visibility = Visibility.Visible;
            this.txbMsg2.Visibility = Visibility.Visible;
            this.btn_Login.Visibility = Visibility.Collapsed;
            this.btn_Try.Visibility = Visibility.Collapsed;
            this.chkAutoUpdate.IsChecked = XMLManager.GetIsAutoUpdate();
            this.sp_autoUpHint.Visibility = Visibility.Visible;
        }

        public MsgDialog(string message, ButtonType btnType, string btnContent, UpdateInfo updateInfo)
            : this()
        {
            // Shows only the second line. ButtonType.Login shows the login button; any other type
            // shows the retry button with the given caption.
            this._updateInfo = updateInfo;

            this.txbMsg2.Content = message;
            this.txbMsg2.Visibility = Visibility.Visible;
            this.txbMsg1.Visibility = Visibility.Collapsed;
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
            this.WindowState = WindowState.Minimized;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            // The window closes first, then every process named AutoUpdaterII, including the
            // .vshost form, is killed.
            ProcessHelper.KillProcess("AutoUpdaterII");
        }

        private void chkAutoUpdate_Checked(object sender, RoutedEventArgs e)
        {
            // Each toggle writes the new preference at once; there is no separate save step.
            XMLManager.UpdateAutoUpdate(true);
        }

        private void chkAutoUpdate_Unchecked(object sender, RoutedEventArgs e)
        {
            XMLManager.UpdateAutoUpdate(false);
        }

        private void btn_Try_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            ProcessHelper.KillProcess("AutoUpdaterII");
        }

        private void btn_Login_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            ProcessHelper.KillProcess("AutoUpdaterII");
            // Restart launches a new instance of the application, and Shutdown then ends this one.
            System.Windows.Forms.Application.Restart();
            System.Windows.Application.Current.Shutdown();
        }

        private void mainGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
