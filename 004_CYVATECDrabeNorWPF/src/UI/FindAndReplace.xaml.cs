/*
 * A draggable find-and-replace dialog that works on the FilesEdit passed to its constructor. It
 * stores the find text in that editor's _fileFragmentSearch, reloads results through
 * GetFileCorpus, and hands replacements to ReplaceTgtText or ReplaceAll.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// FindAndReplace.xaml 的交互逻辑
    /// </summary>
    public partial class FindAndReplace : Window
    {
        private FilesEdit _filesEdit;
        public FindAndReplace(FilesEdit filesEdit)
        {
            InitializeComponent();
            _filesEdit = filesEdit;
        }

        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, and WPF throws otherwise, so this
            // check is required.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }



        /// <summary>
        /// Activated fires on every focus return, not just the first show, so ChangeFirstRun runs
        /// each time.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            _filesEdit.ChangeFirstRun();
        }

        private void btn_Find_Click(object sender, RoutedEventArgs e)
        {
            _filesEdit._fileFragmentSearch.TgtTextKey = TB_FindText.Text;
            // Starts a new search at page 1.
            _filesEdit._fileFragmentSearch.PageIndex = 1;
            _filesEdit.GetFileCorpus();
            _filesEdit.ChangeFirstRun();
        }

        private void btn_Replace_Click(object sender, RoutedEventArgs e)
        {
            // Reloads only when the find text has changed, and unlike Find it leaves PageIndex as
            // it is.
            if (!_filesEdit._fileFragmentSearch.TgtTextKey.Equals(TB_FindText.Text))
            {
                _filesEdit._fileFragmentSearch.TgtTextKey = TB_FindText.Text;
                _filesEdit.GetFileCorpus();
            }
            _filesEdit.ReplaceTgtText(TB_ReplaceTo.Text);
        }

        private void btn_ReplaceAll_Click(object sender, RoutedEventArgs e)
        {
            _filesEdit.ReplaceAll(TB_FindText.Text, TB_ReplaceTo.Text);
        }
    }
}
