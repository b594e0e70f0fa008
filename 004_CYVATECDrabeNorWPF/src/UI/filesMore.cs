/*
 * Paged file-list control holding paging state, search criteria and download choices, plus a
 * subclass used as the "more" page of My Files. The page size comes from the option file's
 * PageCount and falls back to 10 when that is unset. _filesEdit is public, and the download dialog
 * reaches the shared main info through it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.Model;
using System.Windows.Interop;
using System.Windows.Media.Animation;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// FilesMore.xaml 的交互逻辑
    /// </summary>
    public partial class FilesMore : UserControl
    {
        private int _pageIndex = 1;
        private long _totalCount = 0;
        /// <summary>
        /// PageCount is read as text. A null value gives 10, while non-numeric text makes int.Parse
        /// throw during construction.
        /// </summary>
        private int _pageCount = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);
        private long _totalPageCount = 0;
        public FilesEdit _filesEdit;
        private Dictionary<string, object> _searchInfo = new Dictionary<string, object>();
        private Dictionary<string, List<string>> _ids;
        private Dictionary<string, string> _projectName;
        private Dictionary<string, DownLoadIdInfo> _downLoadIdDict = new Dictionary<string, DownLoadIdInfo>();
        public List<Dictionary<string, object>> _taskInfo = new List<Dictionary<string, object>>();
        private bool _downDoubleLan = false;

        public FilesMore(FilesEdit filesEdit)
        {
            InitializeComponent();
            _filesEdit = filesEdit;
        }
    }

    /// <summary>
    /// 我的文件“更多”页（FilesEdit 的返回页）
    /// </summary>
    public class UCMyFile_More : FilesMore
    {
        public UCMyFile_More(FilesEdit filesEdit) : base(filesEdit) { }
    }
}
