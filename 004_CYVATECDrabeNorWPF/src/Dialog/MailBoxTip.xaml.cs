/*
 * This window shows a message with a Yes/No choice, a checkbox whose state is exposed as
 * IsNotHint, and OK and close buttons. After the window closes, the caller reads IsOk, IsYes and
 * IsNotHint. The Checked handlers keep the Yes and No boxes mutually exclusive, and Init resets
 * the choice to No.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.ViewModel;
using AdrHook;


namespace CYVATEC.DrabeNor.WPF.Dialog
{
    /// <summary>
    /// MailBoxTip.xaml 的交互逻辑
    /// </summary>
    public partial class MailBoxTip : Window
    {
        /// <summary>
        /// IsYes reflects the last Yes/No handler that ran.
        /// </summary>
        public bool IsYes
        {
            get { return _isYes; }
        }

        public bool IsNotHint
        {
            get { return _isNotHint; }
        }

        public bool IsOk
        {
            get { return _isOk; }
        }

        bool _isOk = false;
        bool _isYes = false;
        bool _isNotHint = false;

        /// <summary>
        /// The caption argument is passed to Init, but only messageText is shown.
        /// </summary>
        public MailBoxTip(string messageText, string caption)
        {
            InitializeComponent();

            Init(messageText, caption);
        }

        /// <summary>
        /// Init resets the controls with No checked and the hint box cleared. A dialog closed
        /// without touching them therefore reports IsYes and IsNotHint as false.
        /// </summary>
        public void Init(string messageText, string caption)
        {
            txbMessage.Text = messageText;
            chkYes.IsChecked = false;
            chkNo.IsChecked = true;
            chkIsHint.IsChecked = false;
        }

        private void chkYes_Checked(object sender, RoutedEventArgs e)
        {
            _isYes = true;
            chkNo.IsChecked = false;
        }

        private void chkYes_Unchecked(object sender, RoutedEventArgs e)
        {
            _isYes = false;
        }

        private void chkNo_Checked(object sender, RoutedEventArgs e)
        {
            _isYes = false;
            chkYes.IsChecked = false;
        }

        /// <summary>
        /// Clearing No counts as Yes, even if Yes is not checked afterwards.
        /// </summary>
        private void chkNo_Unchecked(object sender, RoutedEventArgs e)
        {
            _isYes = true;

        }

        private void chkIsHint_Checked(object sender, RoutedEventArgs e)
        {
            _isNotHint = true;
        }

        private void chkIsHint_Unchecked(object sender, RoutedEventArgs e)
        {
            _isNotHint = false;
        }

        /// <summary>
        /// Both buttons close the window, and IsOk is the only thing that tells OK apart from
        /// close.
        /// </summary>
        private void btn_CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            _isOk = false;
            Close();
        }

        private void btn_Ok_Click(object sender, RoutedEventArgs e)
        {
            _isOk = true;
            Close();
        }

        /// <summary>
        /// Pressing on the grid lets the user drag the borderless window.
        /// </summary>
        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DragMove(); //允许拖动  
        }
    }
}
