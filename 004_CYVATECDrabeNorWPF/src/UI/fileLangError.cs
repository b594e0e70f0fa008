/*
 * Dialog that reports a problem with a file, showing its name and one of three localized messages
 * chosen by type. Type 0 (empty file) and type 2 (translation failed) hide Cancel and leave only
 * OK. Type 1 (wrong language) keeps both buttons. OK returns DialogResult true except for type 0,
 * where it returns false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Resource;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// FileLangError.xaml 的交互逻辑
    /// </summary>
    public partial class FileLangError : Window
    {
        private bool _hasEmpty = false;

        /// <summary>
        /// Any other type value sets no message text and keeps both buttons.
        /// </summary>
        public FileLangError(string msg, int type)
        {
            InitializeComponent();
            this.tb_FileName.Text = msg;
            switch (type)
            {
                case 0:
                    _hasEmpty = true;
                    this.btn_Cancel.Visibility = Visibility.Collapsed;
                    this.tb_Message.Text = string.Format(Resource.Dialog.EmptyFile, System.Environment.NewLine);
                    break;
                case 1:
                    this.tb_Message.Text = string.Format(Resource.Dialog.FileLanguageWrong, System.Environment.NewLine);
                    break;
                case 2:
                    this.btn_Cancel.Visibility = Visibility.Collapsed;
                    this.tb_Message.Text = string.Format(Resource.Dialog.FileTranslateFail, System.Environment.NewLine);
                    break;
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void btn_submit_click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = !_hasEmpty;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Grows the window by the rendered height of the file name, on top of a fixed 170 for
            // the rest; a name rendered 40 high gives a height of 210.
            this.Height = 170 + tb_FileName.ActualHeight;
        }
    }
}
