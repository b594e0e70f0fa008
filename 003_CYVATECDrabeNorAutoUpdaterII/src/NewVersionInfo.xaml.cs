/*
 * Shows an available update to the user and, when they accept, downloads the package, unpacks it
 * over the application directory and reports the outcome in a MsgDialog. GetInstance keeps one
 * window per process, and the constructor fills it from an UpdateInfo. DownloadNewFile chains
 * three stages: an async WebClient download writes the archive, a BackgroundWorker extracts it and
 * copies its App folder, and the worker's completion handler cleans up, records the new version in
 * the registry and opens the dialog. Every stage reports through UpdateProgressBar, with the
 * download capped at 98% so that 99 and 100 mark the later stages.
 */
using System;
using System.Windows;
using System.Xml.Linq;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Input;
using System.Net;
using Microsoft.Win32;
using CYVATEC.DrabeNor.WPF.AutoUpdate;
namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    /// <summary>
    /// 系统有更新时，用来提示用户的面板
    /// </summary>
    public sealed partial class NewVersionInfo : System.Windows.Window
    {
        /// <summary>
        /// Single window instance created lazily by GetInstance and guarded by _lockObj.
        /// </summary>
        private static NewVersionInfo _versionInfoWind = null;
        private static readonly Object _lockObj = new object();
        private static String _updateUrl = string.Empty;//更新文件远程下载地址
        private string callExeName;//主程序Exe名称
        private string _appDir;//主程序所在目录 E:\Program
        private BackgroundWorker _backWorder = null;//异步工作者
        private UpdateInfo _updateInfo = null;//更新信息
        /// <summary>
        /// Starts as the working directory's update folder; the constructor appends the package's
        /// MD5 text, so each package gets its own download folder.
        /// </summary>
        private string _updateFileDir = System.Environment.CurrentDirectory + "\\update";
        /// <summary>
        /// Archive file name, used both as the last URL segment and as the local file name.
        /// </summary>
        private string _package = string.Empty;
        private string appName;
        private string appVersion;
        private string desc;
        public string _CultureName;
 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="updateInfo"></param>
        public NewVersionInfo(UpdateInfo updateInfo)
        {
            // Thread cultures are set before InitializeComponent and before any
            // Properties.AutoUpdaterII text is read below, so culture-dependent lookups and
            // formatting on this thread use the requested culture.
            this._CultureName = GetCultureInfo(updateInfo.CultureName);
            InitializeComponent();
            this._updateInfo = updateInfo;
            this._package = updateInfo.Package;
            this._updateFileDir = Path.Combine(this._updateFileDir, updateInfo.MD5.ToString());
            this._appDir = updateInfo.AppDir;
            this.txbUpdateMessage.Text = updateInfo.Desc;
            this.chkAutoUpdate.IsChecked = GetIsAutoUpdate();
            this.txbUpdateVer.Text = Properties.AutoUpdaterII.VersionHao + updateInfo.AppVersion.ToString();
            // The must-update panel is shown only for mandatory updates; otherwise it takes no
            // layout space.
            if (updateInfo.IsMustUpdate)
            {
                this.sp_MustUpdate.Visibility = Visibility.Visible;
                this.txbMustUpdate.Text = Properties.AutoUpdaterII.MustUpdateTip;
            }
            else
            {
                this.sp_MustUpdate.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 是否自动更新
        /// </summary>
        /// <returns></returns>
        bool GetIsAutoUpdate()
        {
                return XMLManager.GetIsAutoUpdate();
        }

        string GetCultureInfo(string cultureName)
        {
            // An unknown culture name throws here, which aborts construction of the window.
            CultureInfo culture = CultureInfo.GetCultureInfo(cultureName); ;
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            return cultureName;
        }

        /// <summary>
        /// 获取窗体的实例
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <returns></returns>
        public static NewVersionInfo GetInstance(UpdateInfo updateInfo)
        {
            // Double-checked locking: the outer test skips the lock once the window exists, and
            // the inner test stops two threads that passed the outer test from both creating one.
            // Only the first call's updateInfo is used; later arguments are ignored.
            if (_versionInfoWind == null)
            {
                lock (_lockObj)
                {
                    if (_versionInfoWind == null)
                    {
                        _versionInfoWind = new NewVersionInfo(updateInfo);
                    }
                }
            }

            return _versionInfoWind;
        }
        #region "重设样式"
        //初始状态
        public void Reset()
        {
            // Restores the panels to the state before an update starts: the update prompt and
            // auto-update hint are shown and the progress panel is hidden.
            this.sp_toUpdate.Visibility = Visibility.Visible;
            this.sp_autoUpdateHint.Visibility = Visibility.Visible;
            this.sp_updating.Visibility = Visibility.Collapsed;
        }
        #endregion


        #region "Button事件"

        #region "最小化、关闭模块"
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Ends processes with this name through ProcessHelper, then hides the window.
            ProcessHelper.KillProcess("AutoUpdaterII");
            this.Hide();
        }
        #endregion

        #region "完成模块"
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stops the main program before its files are overwritten by the copy step.
                if (IsRunning())
                {
                    ProcessHelper.KillProcess("SesameTranslate");
                }
                this.sp_toUpdate.Visibility = Visibility.Collapsed;
                this.sp_autoUpdateHint.Visibility = Visibility.Collapsed;
                this.sp_updating.Visibility = Visibility.Visible;
                // Returns at once because the download is asynchronous; the rest of the update
                // runs in the download's completion handler.
                DownloadNewFile();
                // Shows 1% right away so the bar moves before the first download progress event
                // arrives.
                UpdateProgressBar(1);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }
        #endregion

        /// <summary>
        /// 主程序是否运行
        /// </summary>
        /// <returns></returns>
        private bool IsRunning()
        {
            if (ProcessHelper.GetAllRunningInstanceByName("SesameTranslate").Length > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownloadNewFile()
        {
            #region "下载地址"
            // Base URL comes from the webDown setting; if the setting is missing, GetConfigVaule
            // returns empty and the URL is just "download".
            _updateUrl = GetConfigVaule("webDown") + "download";
            WriteLog("DownloadUrl:" + _updateUrl + ",UpdateFilePath:" + _updateFileDir);
            #endregion

            #region "V1版本"
            // If webDown is "X/", the package is fetched from "X/download/<package>".
            string urlTotal = string.Format("{0}/{1}", _updateUrl, this._package);
            WebClient client = new WebClient();

            // Byte counts are turned into a percentage capped at 98 by UpdateProcess.
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler((o, dlArgs) =>
            {
                UpdateProcess(dlArgs.BytesReceived, dlArgs.TotalBytesToReceive);
            });

            // Saves the downloaded bytes, then hands extraction and copying to a BackgroundWorker
            // so the UI thread stays free during file work.
            client.DownloadDataCompleted += new DownloadDataCompletedEventHandler((o, dlArgs) =>
            {
                bool isUpdateOk = false;
                // The MD5-specific download folder is created on first use.
                if (!Directory.Exists(this._updateFileDir))
                {
                    Directory.CreateDirectory(_updateFileDir);
                }

                string zipFilePath = Path.Combine(this._updateFileDir, this._package);

                try
                {
                    // Result throws if the download failed or was cancelled; the catch below logs
                    // that and the worker still runs.
                    Byte[] zipData = dlArgs.Result;
                    // FileMode.OpenOrCreate reuses an existing file of the same name at this path.
                    using (BinaryWriter writer = new BinaryWriter(new FileStream(zipFilePath, FileMode.OpenOrCreate)))
                    {
                        writer.Write(zipData);
                        writer.Flush();
                    }
                }
                catch (Exception ex)
                {
                    isUpdateOk = false;
                    WriteLog(string.Format("Update Error for Writing zipData:{0},StackTrace:{1}", ex.Message, ex.StackTrace));
                }

                // A new worker is created for each completed download.
                _backWorder = new BackgroundWorker();

                // Runs on a thread-pool thread: extracts into update\<MD5>\temp, then copies the
                // archive's App folder, if present, into the application directory.
                _backWorder.DoWork += new DoWorkEventHandler((object doObj, DoWorkEventArgs workArgs) =>
                {
                    string unZipDir = Path.Combine(_updateFileDir, "temp");
                    try
                    {
                        if (!Directory.Exists(unZipDir))
                        {
                            Directory.CreateDirectory(unZipDir);
                        }
                        UnZipFile(zipFilePath, unZipDir);

                        //迁移目录
                        if (Directory.Exists(Path.Combine(unZipDir, "App")))
                        {
                            // Copies recursively and overwrites existing files, so only files
                            // present in the package are replaced.
                            CopyDirectory(Path.Combine(unZipDir, "App"), this._appDir);
                        }
                        // Reached only when extraction and copying both finished without an
                        // exception; this flag decides the dialog shown in the completion handler.
                        isUpdateOk = true;
                    }
                    catch (Exception err)
                    {
                        isUpdateOk = false;
                        WriteLog(string.Format("Update Error For Copying File:{0}", err.Message));
                    }
                    // Marks the end of file work before completion handling sets 100.
                    UpdateProgressBar(99);
                });

                // Runs after DoWork ends, on the thread that started the worker, which is where
                // the window's controls can be updated.
                _backWorder.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object obj, RunWorkerCompletedEventArgs completedArgs) =>
                {
                    try
                    {
                        // Recursively removes the application directory's Update folder; failure
                        // is only logged, and the finally block still reports the result.
                        Directory.Delete(Path.Combine(this._appDir, "Update"), true);
                    }
                    catch (Exception ex)
                    {
                        WriteLog(string.Format("Update Error for Deleting:{0}", ex.Message));
                    }
                    finally
                    {
                        UpdateProgressBar(100);
                        string uptMsg = string.Empty;
                        string buttonContent = string.Empty;
                        ButtonType buttonType = ButtonType.Login;
                        // On success the dialog offers Login; on failure it offers TryAgain with
                        // the failure text.
                        if (isUpdateOk)
                        {
                            uptMsg = Properties.AutoUpdaterII.UpdateSuccess;
                            buttonContent = Properties.AutoUpdaterII.LogIn;
                            buttonType = ButtonType.Login;
                            WriteLog(string.Format("Update Success!"));
                            try
                            {
                                // Reads the installed version from one HKLM key and uses it to
                                // name the uninstall entry whose DisplayVersion is then set to the
                                // new AppVersion.
                                string RegSubKey4 = "SOFTWARE\\Wow6432Node\\CYVATEC\\CTS";
                                RegistryKey RegKey4 = Registry.LocalMachine;
                                RegistryKey RegKeyC = RegKey4.OpenSubKey(RegSubKey4);
                                string versionValue = RegKeyC.GetValue("Version").ToString();
                                RegKey4.Close();

                                // The uninstall entry name ends with the version read above, for
                                // example a Version value of 2.0 selects the entry ending in "
                                // 2.0".
                                string RegName2 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\CTS " + versionValue;
                                string RegName3 = "DisplayVersion";
                                object RegValue = _updateInfo.AppVersion;
                                
                                RegistryKey RegKey2 = Registry.LocalMachine;
                                RegistryKey aimKey2 = RegKey4.OpenSubKey(RegName2, true);
                                aimKey2.SetValue(RegName3, RegValue);
                                RegKey2.Close();
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            uptMsg = Properties.AutoUpdaterII.UpdateFailed;
                            buttonContent = Properties.AutoUpdaterII.Agains;
                            buttonType = ButtonType.TryAgain;
                        }
                        // The dialog receives the same UpdateInfo, so a retry or login can reuse
                        // the update details.
                        MsgDialog msgWind = new MsgDialog(
                                uptMsg,
                                buttonType,
                                buttonContent,
                                _updateInfo);
                        msgWind.Show();
                    }
                });
                // Started inside the download callback, so extraction always begins after the
                // archive has been written or its write has failed.
                _backWorder.RunWorkerAsync();
            });
            // Starts the download and returns at once; progress and completion arrive through the
            // two handlers above.
            client.DownloadDataAsync(new Uri(urlTotal));
            #endregion
        }
        /// <summary>
        /// 下载进度改变
        /// </summary>
        /// <param name="current"></param>
        /// <param name="total"></param>
        public void UpdateProcess(long current, long total)
        {          
            // Example: 1,000 of 4,000 bytes gives 25; 5,000 of 5,000 gives 100, which is then
            // capped to 98.
            int value = (int)((double)current * 100 / total);

            // Values 99 and 100 are reserved for the end of extraction and for completion
            // handling.
            if (value >= 98)
            {
                value = 98;
            }
            UpdateProgressBar(value);
        }
        /// <summary>
        /// 进度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Passes a BackgroundWorker progress percentage to the bar.
            UpdateProgressBar(e.ProgressPercentage);
        }
        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="rate">进度百分比</param>
        private void UpdateProgressBar(int rate)
        {
            // Label and bar always show the same value.
            this.lblRate.Content = string.Format("{0}%", rate);
            this.progressBarUpdate.Value = rate;
        }

        /// <summary>
        /// 下载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadCompeleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sets the bar to full without changing the percentage label.
            this.progressBarUpdate.Value = 100;
        }
        private void btnWait_Click(object sender, RoutedEventArgs e)
        {
            // Waits half a second on the UI thread before ending the process and hiding.
            Thread.Sleep(500);
            ProcessHelper.KillProcess("AutoUpdaterII");
            this.Hide();
        }

        #endregion

        /// <summary>
        /// 点击，自动更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoUpdate_Checked(object sender, RoutedEventArgs e)
        {
            // Saves the auto-update choice through XMLManager as soon as the box is ticked or
            // cleared.
            XMLManager.UpdateAutoUpdate(true);
        }

        private void chkAutoUpdate_Unchecked(object sender, RoutedEventArgs e)
        {
            XMLManager.UpdateAutoUpdate(false);
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="targetDir"></param>
        private static void UnZipFile(string zipFilePath, string targetDir)
        {
            // An empty file filter is passed, so no entries are excluded by name.
            FastZipEvents events = new FastZipEvents();
            FastZip fastZip = new FastZip(events);
            fastZip.ExtractZip(zipFilePath, targetDir, "");
        }

        /// <summary>
        /// 拷贝目录及其完整的结构（包括所有文件和所有子目录）到指定目录
        /// </summary>
        /// <param name="sourceDirName">拷贝源</param>
        /// <param name="destDirName">拷贝目的地</param>
        public void CopyDirectory(string sourceDirName, string destDirName)
        {
            // Recursive copy: files in each folder first, then every subfolder through the same
            // method.
            try
            {
                //如果目标路径不存在,则创建目标路径
                if (!Directory.Exists(destDirName))
                {
                    // A newly created destination folder takes the source folder's attributes; an
                    // existing one keeps its own.
                    Directory.CreateDirectory(destDirName);

                    //加上原目录的文件属性
                    File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
                }

                //目标路径不以目录分隔符结束时补上分隔符
                if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                    destDirName = destDirName + Path.DirectorySeparatorChar;

                //源目录下的文件（不包含子目录）
                string[] fileList = Directory.GetFiles(sourceDirName);

                //遍历文件列表
                foreach (string file in fileList)
                {
                    // The trailing separator added above lets the target path be built by plain
                    // concatenation.
                    File.Copy(file, destDirName + Path.GetFileName(file), true);
                    // Clearing read-only and other flags on the copied file lets a later update
                    // overwrite it, since File.Copy with overwrite refuses a read-only target.
                    File.SetAttributes(destDirName + Path.GetFileName(file), FileAttributes.Normal);
                }

                //源目录下的子目录
                string[] folders = Directory.GetDirectories(sourceDirName);

                //遍历目录列表
                foreach (string folder in folders)
                {
                    // Each subfolder is copied to a folder of the same name under the destination.
                    CopyDirectory(folder, destDirName + Path.GetFileName(folder));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user drag the window by pressing the left button on the grid.
            this.DragMove();
        }


        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="LogStr"></param>
        public void WriteLog(string LogStr)
        {
            // All errors are swallowed so that logging never interrupts the update.
            StreamWriter sr = null;
            try
            {
                DateTime tm = DateTime.Now;
                tm = tm.ToLocalTime();
                // Each entry is the local time followed by "\n\r" and the message.
                LogStr = tm.ToString() + "\n\r" + LogStr;
                //判断是否存在Log文件夹
                string logDir = this._appDir + "\\log";
                if (!System.IO.Directory.Exists(logDir))
                {
                    System.IO.Directory.CreateDirectory(logDir);
                }
                // One log file per day, named by date, under the application directory's log
                // folder.
                logDir = logDir + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                // Appends to today's file if it exists, otherwise creates it.
                if (System.IO.File.Exists(logDir))
                {
                    sr = new StreamWriter(logDir, true, System.Text.Encoding.Default);
                }
                else
                {
                    sr = new StreamWriter(logDir, false, System.Text.Encoding.Default);
                }
                sr.WriteLine(LogStr);

            }
            catch
            {
            }
            finally
            {
                //关闭流
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// 获取AppSettings.Config文件中的各项配置信息
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetConfigVaule(string key)
        {
            string value = string.Empty;
            try
            {
                // Reads Configs\AppSettings.config under the working directory.
                string configPath = string.Format("{0}{1}", Environment.CurrentDirectory, "\\Configs\\AppSettings.config");
                // Only direct <add> children of the root are searched, each matched on its key
                // attribute.
                var xe = XElement.Load(configPath);
                var results = xe.Elements("add").Select(ele => ele);
                if (results.Count() > 0)
                {
                    // The first element whose key matches wins; duplicate keys after it are
                    // ignored.
                    XElement target = results.Where(o => o.Attribute("key").Value == key).FirstOrDefault();
                    // A missing key leaves target null, and the resulting exception is logged and
                    // ends with an empty result.
                    value = target.Attribute("value").Value;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Method GetConfigVaule Error:" + ex.Message);
            }
            // Returns an empty string when the file, the key or its value cannot be read.
            return value;
        }
    }
}
