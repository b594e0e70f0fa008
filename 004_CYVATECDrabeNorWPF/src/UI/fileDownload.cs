/*
 * Dialog that asks for a target folder and a file name, then downloads either one restored task
 * file or a whole restored project on a background thread. The three constructors take the shared
 * sesameOpen2 object from different parent pages. Its _downAddress list supplies and remembers the
 * folder history, and its _RestoreMode is sent when a bilingual download is requested. DownLoad
 * copies the form into fields, starts DownloadFile or DownLoadProject, and closes the window at
 * once. The workers poll task progress, move the fetched file into place through
 * CreateNewSameNameDownloadFile, then open it or report through the Dispatcher. Closing, a name
 * clash and the workers decrement ViewModelGlobal.AvailableThreadCount.
 */
using System;
using System.IO;
using System.Globalization;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Input;
using System.Collections.Generic;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.Lib;
using UtiLang.Util;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;
using Ionic.Zip;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// FileDwonLoad.xaml 的交互逻辑
    /// </summary>
    public partial class FileDownLoad : Window
    {
        /// <summary>
        /// Shared state from the owning page: the download-folder history list and the restore mode
        /// chosen in the bilingual dialog.
        /// </summary>
        private sesameOpen2 _sesameOpen2;
        /// <summary>
        /// True selects DownloadFile for a single task, false selects DownLoadProject; the
        /// FilesEdit constructor always sets true.
        /// </summary>
        private bool _isFile;
        private string _id;
        private string _fileName;
        private string _fullFileName;
        /// <summary>
        /// When true, the stored _RestoreMode is passed to the restore call; otherwise mode 0 is
        /// passed.
        /// </summary>
        private bool _downDoubleLan;
        /// <summary>
        /// Set by the clicked button before DownLoad runs: true opens the saved file, false shows a
        /// success message instead.
        /// </summary>
        private bool _isOpen;
        /// <summary>
        /// Target folder taken in DownLoad; CreateNewSameNameDownloadFile reads it later from the
        /// worker thread.
        /// </summary>
        private string _fileDir;

        /// <summary>
        /// Used from the file edit page, so the id is always treated as a single file.
        /// </summary>
        public FileDownLoad(FilesEdit filesEdit, bool downDoubleLan, string id, string fileName)
        {
            InitializeComponent();
            _sesameOpen2 = filesEdit._mainPage._mainInfo;
            _id = id;
            _isFile = true;
            _downDoubleLan = downDoubleLan;
            _fileName = fileName;
            DataBinding();
        }
        /// <summary>
        /// Here isFile chooses between single-file and whole-project download.
        /// </summary>
        public FileDownLoad(FilesMore filesMore, bool downDoubleLan, string id, string name, bool isFile)
        {
            InitializeComponent();
            _sesameOpen2 = filesMore._filesEdit._mainPage._mainInfo;
            _id = id;
            _isFile = isFile;
            _downDoubleLan = downDoubleLan;
            _fileName = name;
            DataBinding();
        }

        public FileDownLoad(UCMyFile_More filesMore, bool downDoubleLan, string id, string name, bool isFile)
        {
            InitializeComponent();
            _sesameOpen2 = filesMore._filesEdit._mainPage._mainInfo;
            _id = id;
            _isFile = isFile;
            _downDoubleLan = downDoubleLan;
            _fileName = name;
            DataBinding();
        }

        /// <summary>
        /// 名值绑定
        /// </summary>
        private void DataBinding()
        {
            // Strips the extension for display. For "report.docx" the index is 6 and the box shows
            // "report". With no dot (index -1) or only a leading dot (index 0), the whole name
            // stays.
            int index = _fileName.LastIndexOf('.');
            this.TB_FileName.Text = _fileName.Substring(0, index > 0 ? index : _fileName.Length);
            this.CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
            // An empty history gets the desktop folder as its first entry, so DownLoad finds a
            // selected folder to read.
            if (_sesameOpen2._downAddress.Count > 0)
            {
                this.CB_DownLoadHistory.SelectedIndex = 0;
            }
            else
            {
                _sesameOpen2._downAddress.Add(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                this.CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
                this.CB_DownLoadHistory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选择下载位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CheckAddress_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.Description = Resource.FileDownload.DialogDescription;

            // Starts the folder browser in the folder currently selected in the history.
            if (this.CB_DownLoadHistory.SelectedIndex != -1)
            {
                string Path = this.CB_DownLoadHistory.SelectedValue.ToString();
                folderDlg.SelectedPath = Path;
            }

            if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string selectPath = folderDlg.SelectedPath;
                // Removing and then inserting at 0 moves a reused folder to the top instead of
                // listing it twice.
                _sesameOpen2._downAddress.Remove(selectPath);
                _sesameOpen2._downAddress.Insert(0, selectPath);
                // Setting ItemsSource to null and back makes the combo box rebuild its items from
                // the reordered list.
                this.CB_DownLoadHistory.ItemsSource = null;
                this.CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
                this.CB_DownLoadHistory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            Interlocked.Decrement(ref ViewModelGlobal.AvailableThreadCount);
            this.Close();
        }

        private void btn_DownLoadAndOpen_Click(object sender, RoutedEventArgs e)
        {
            _isOpen = true;
            DownLoad();
        }

        private void btn_DownLoad_Click(object sender, RoutedEventArgs e)
        {
            _isOpen = false;
            DownLoad();
        }

        /// <summary>
        /// 下载
        /// </summary>
        private void DownLoad()
        {
            // The edited text replaces the original name, so a rename by the user is honoured; it
            // normally has no extension, since DataBinding stripped it.
            _fileName = this.TB_FileName.Text;
            _fileDir = this.CB_DownLoadHistory.SelectedValue.ToString();
            _fullFileName = Path.Combine(_fileDir, _fileName);
            Thread th;
            // The check uses the typed name as it stands. Clashes with the real extension added
            // are numbered later by CreateNewSameNameDownloadFile.
            if (File.Exists(_fullFileName))
            {
                CultureInfo ci = FileDownload.Culture;
                MessageBox.Show(this, FileDownload.FileExist, FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                Interlocked.Decrement(ref ViewModelGlobal.AvailableThreadCount);
                return;
            }
            // The worker reads the fields set above. Because the window closes right after Start,
            // results are shown on this.Owner.
            if (_isFile)
                th = new Thread(new ThreadStart(DownloadFile));
            else th = new Thread(new ThreadStart(DownLoadProject));
            th.Start();
            this.Close();
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownloadFile()
        {
            // Copies the fields into locals first, so the thread works on one consistent set of
            // values.
            string id = _id;
            bool isDouble = _downDoubleLan;
            int mode = _sesameOpen2._RestoreMode;
            bool isOpen = _isOpen;
            string fileName1 = _fileName;
            string newfileName = string.Empty;
            bool isSucess = false;
            int num = 0;
            string ResultFileId = string.Empty;
            string errorCode = null;
            try
            {
                // Asks the service to restore the task, with the chosen mode only for bilingual
                // downloads and 0 otherwise; errorCode is shown in the failure message.
                if (SpellAPIAndSqlMethods.RestoreFileAndMode(id, isDouble ? mode : 0, ref errorCode))
                {
                    // Polls up to 10 times, 2 seconds apart (about 20 seconds), and leaves early
                    // with the result file id once the task reports success.
                    do
                    {
                        M_ParserResult mp = SpellAPIAndSqlMethods.GetTaskProgress(id);
                        if (mp != null)
                        {
                            if (mp.IsSucess)
                            {
                                ResultFileId = mp.ResultFileId;
                                break;
                            }
                        }
                        num++;
                        Thread.Sleep(2000);
                    }
                    while (num < 10);
                    // num stays below 10 only when the loop left by break. For example, success on
                    // the third poll leaves num at 2. Ten polls without success leave num at 10,
                    // and the else branch reports failure.
                    if (num < 10)
                    {
                        num = 0;
                        // With an empty result id nothing is downloaded and no message is shown.
                        if (!string.IsNullOrEmpty(ResultFileId))
                        {
                            string serviceCode = string.Empty;
                            // Returns the local path of the fetched file. An empty path is treated
                            // as failure, and serviceCode is added to the message.
                            string filePath = SpellAPIAndSqlMethods.DownLoadFile(id, ref isSucess, ref serviceCode);
                            if (string.IsNullOrEmpty(filePath))
                            {
                                ViewModelGlobal.WriteLog("FilesEdit->DownLoadFile：Project/GetRestoreFileByTaskId error, DownLoadFile Fail");
                                // UI calls are queued on the window's Dispatcher because this code
                                // runs on the worker thread.
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    MessageBox.Show(this.Owner, FileDownload.DownloadFail + "[ErrorCode:" + serviceCode + "]", FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                                }));
                                return;
                            }

                            FileInfo fi = new FileInfo(filePath);
                            // Moves the fetched file into _fileDir under the typed name, adding
                            // "(n)" on a clash. fileName1 receives the final name and newfileName
                            // the full path.
                            CreateNewSameNameDownloadFile(fi, ref fileName1, ref newfileName);
                            // File.Delete does not throw when the path is already gone after the
                            // move.
                            File.Delete(filePath);

                            //打开下载后的文件
                            if (isOpen)
                            {
                                if (string.IsNullOrEmpty(newfileName))
                                    return;
                                Process.Start(newfileName);
                            }
                            else
                            {
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    MessageBox.Show(this.Owner, string.Format(FileDownload.DownloadSuccess, fileName1), FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                                }));
                            }
                        }
                    }
                    else
                    {
                        num = 0;
                        ViewModelGlobal.WriteLog("FilesEdit->DownLoadFile：GetTaskProgress error");
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show(this.Owner, FileDownload.DownloadFail, FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                        }));
                    }
                }
                else
                {
                    num = 0;
                    ViewModelGlobal.WriteLog("FilesEdit->DownLoadFile：RestoreFileAndMode fail");
                    this.Dispatcher.BeginInvoke(new Action(() =>
                     {
                         MessageBox.Show(this.Owner, FileDownload.DownloadFail + "[ErrorCode:" + errorCode + "]", FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                     }));
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, including those rethrown by CreateNewSameNameDownloadFile, are
                // logged but shown to no one.
                ViewModelGlobal.WriteLog(string.Format("ExportVersion Error:{0}", ex.Message));
            }

            finally
            {
                num = 0;
                // Being in finally, the decrement runs on every exit from this method, including
                // the early returns inside try.
                Interlocked.Decrement(ref ViewModelGlobal.AvailableThreadCount);
            }
        }

        /// <summary>
        /// 下载还原后的项目
        /// </summary>
        private void DownLoadProject()
        {
            string id = _id;
            string taskId = string.Empty;
            bool isDouble = _downDoubleLan;
            int mode = _sesameOpen2._RestoreMode;
            bool isOpen = _isOpen;
            string fileName = _fileName;
            string filePath = string.Empty;
            bool isSucess = false;
            int num;
            string errorCode = null;
            try
            {
            // Fetches every task file of the project, then restores each one in turn and polls it
            // with the same 10 × 2-second limit. A task that never reports success is not
            // reported, and the loop goes on to the next.
            List_SearchTaskF result = SpellAPIAndSqlMethods.GetAllFilesByProjectId(id, ref errorCode);

            foreach (SearchTaskF sf in result.TaskFileL)
            {
                taskId = sf.TaskInfo.Id;
                if (SpellAPIAndSqlMethods.RestoreFileAndMode(taskId, isDouble ? mode : 0, ref errorCode))
                {
                    num = 0;
                    do
                    {
                        M_ParserResult mp = SpellAPIAndSqlMethods.GetTaskProgress(taskId);
                        if (mp != null)
                        {
                            if (mp.IsSucess)
                            {
                                break;
                            }
                        }
                        num++;
                        Thread.Sleep(2000);
                    }
                    while (num < 10);
                }
            }

            // 增加错误代码
            string serviceCode = string.Empty;

            // Downloads the whole project as one file named from fileName. isSucess picks the
            // success or failure branch, and serviceCode is shown on failure.
            string downloadPath = SpellAPIAndSqlMethods.BatchDownLoadFileByPId(id, fileName, ref isSucess, ref serviceCode);

            if (isSucess)
            {
                if (string.IsNullOrEmpty(downloadPath))
                    return;

                FileInfo fi = new FileInfo(downloadPath);
                // Same move-and-number step as in DownloadFile. fileName becomes the final name
                // used in the success message, and filePath the full path.
                CreateNewSameNameDownloadFile(fi, ref fileName, ref filePath);
                File.Delete(downloadPath);
                //打开下载后的文件
                if (isOpen)
                {
                    if (string.IsNullOrEmpty(filePath))
                        return;
                    Process.Start(filePath);
                }
                else
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(this.Owner, string.Format(FileDownload.DownloadSuccess, fileName), FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                    }));
                }
            }
            else
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show(this.Owner, FileDownload.DownloadFail + "[ErrorCode:" + serviceCode + "]", FileDownload.BoxCaption, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                }));
            }
            // Decrements the shared counter after the result has been handled.
            Interlocked.Decrement(ref ViewModelGlobal.AvailableThreadCount);
            }
            catch (Exception ex)
            {
                // Any exception in the project path is written to the log only.
                ViewModelGlobal.WriteLog(string.Format("DownLoadProject Error:{0}", ex.Message));
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the window be dragged by pressing on the grid.
            this.DragMove();
        }

        /// <summary>
        /// 创建同名文件
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="fileName"></param>
        /// <param name="newfileName"></param>
        private void CreateNewSameNameDownloadFile(FileInfo fileInfo, ref string fileName, ref string newfileName)
        {
            try
            {
                string result = string.Empty;
                // When fileName is null, the base name comes from the fetched file without its
                // extension; otherwise the passed name is used as is.
                newfileName = fileName == null ? fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf('.') > 0 ? fileInfo.Name.LastIndexOf('.') : fileInfo.Name.Length) : fileName;
                string appendix = string.Empty;
                // The extension comes from the fetched file, not from the typed name. Without one,
                // the method returns before moving anything.
                string extension = fileInfo.Extension;
                if (string.IsNullOrEmpty(extension))
                    return;

                int num = 0;
                // Appends (1), (2), … until the name is free. With "report.docx" and
                // "report(1).docx" already present, num ends at 2 and the file becomes
                // "report(2).docx".
                while (File.Exists(Path.Combine(_fileDir, newfileName + appendix + extension)))
                {
                    num++;
                    appendix = "(" + num.ToString() + ")";
                }

                result = Path.Combine(_fileDir, newfileName + appendix + extension);

                // Out values: fileName gets the final name without extension, and newfileName the
                // full target path.
                fileName = newfileName + appendix;
                newfileName = result;
                fileInfo.MoveTo(result);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
