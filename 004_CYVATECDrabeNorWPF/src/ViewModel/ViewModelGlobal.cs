/*
 * Holds state and helpers shared by the view models. Static fields keep the signed-in account, the
 * options, the URL templates and the download-thread limits, so every derived view model sees one
 * copy. The limit is read once from the maxDownloadThread app setting and falls back to 5 when the
 * setting is missing or not numeric. Static helpers check e-mail text, test a string's last
 * character, derive the running executable's name, append timestamped entries to a daily log, and
 * re-save a text file as UTF-8.
 */
using GalaSoft.MvvmLight;
using System;
using System.Drawing.Imaging;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Configuration;

namespace CYVATEC.DrabeNor.WPF.ViewModel
{
    /// <summary>
    /// 全局变量函数
    /// </summary>
    public class ViewModelGlobal : ViewModelBase
    {
        /// <summary>
        /// 初始化全局变量
        /// </summary>
        public ViewModelGlobal()
        {
        }
        /// <summary>
        /// 用户全局验证信息
        /// </summary>
        public static PassportSessionID_LoginID _Account = new PassportSessionID_LoginID();

        public static CYVATEC.DrabeNor.WPF.Model.OptionInfo _OptionInfo = null;
        public static string spellType = "im";
        //正式拼写表网址
        public static string SesameURL = "http://c.portal.example/LoginWPF?email={0}&t={1}";
        //正式图片根域名
        public static string ImageRoot = "http://c.portal.example/";
        //外置根域名
        public static string DomaRoot = "http://192.168.1.21/";
        //正式词汇网址
        public static string LingoURL = "http://192.168.1.6/sesamelingo/AjaxHandler.ashx?method=loginwpf&txtUserName={0}";
        //设置最大同步线程数（0：不设限制）
        public static int MaxDownloadThreadCount = int.TryParse(ConfigurationManager.AppSettings["maxDownloadThread"], out MaxDownloadThreadCount) ? MaxDownloadThreadCount : 5;

        public static int AvailableThreadCount = 0;

        //验证邮箱格式是否正确
        public static bool IsValidEmailAddress(string email)
        {
            string pattern = @"^[a-zA-Z0-9._-]+@[a-zA-Z0-9_-]+(\.[a-zA-Z0-9_-]+)+$";
            return Regex.IsMatch(email, pattern, RegexOptions.IgnoreCase);
        }

        private static string _callExeName;
        /// <summary>
        /// 取得EXE被CALL的名字。
        /// </summary>
        public static string CallExeName
        {
            get
            {
                if (string.IsNullOrEmpty(_callExeName))
                {
                    // The name is the text after the entry assembly path's last separator, with
                    // ".exe" removed (case-sensitive): C:\apps\Tool.exe gives "Tool". It is
                    // computed on first read and reused while non-empty.
                    _callExeName = System.Reflection.Assembly.GetEntryAssembly().Location.Substring(System.Reflection.Assembly.GetEntryAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).Replace(".exe", "");
                }

                return _callExeName;
            }
        }


        /// <summary>
        /// 如果sourceStr以数字、字母或中文结尾，就返回true，否则就返回false
        /// </summary>
        /// <param name="sourceStr"></param>
        /// <returns></returns>
        public static bool IsContainSpecialChars(string sourceStr)
        {
            // The pattern only checks the last character, which must be an ASCII letter, a digit
            // or in the CJK range 一–龥: "abc1" and "词" give true, "abc!" gives false.
            string patternchinese = "[a-zA-Z0-9一-龥]$";
            return Regex.IsMatch(sourceStr, patternchinese, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="LogStr">日志内容</param>
        public static void WriteLog(string LogStr)
        {
            StreamWriter SW = null;
            // Any failure in building the path or writing is swallowed by the empty catch, so
            // logging never throws to callers. The finally block closes the writer if it was
            // opened.
            try
            {
                DateTime thisday = DateTime.Now;
                thisday = thisday.ToLocalTime();
                LogStr = thisday.ToString() + "\n\r" + LogStr;

                // Each day gets its own file, yyyy-MM-dd.txt, in a log folder under the
                // application base directory.
                string LogPath = AppDomain.CurrentDomain.BaseDirectory + "log";

                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }

                LogPath = LogPath + @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";

                if (File.Exists(LogPath))
                {
                    SW = new StreamWriter(LogPath, true, Encoding.Default);
                }
                else
                {
                    //使用GB2312代码表 --可正常显示汉字
                    SW = new StreamWriter(LogPath, false, Encoding.Default);
                }
                SW.WriteLine(LogStr);
            }
            catch 
            {
            }
            finally
            {
                if (SW != null)
                {
                    SW.Close();
                }
            }
        }

        public static string TxtConvert(string path)
        {
            FileInfo cf = new FileInfo(path);
            FileStream frs = new FileStream(cf.FullName, FileMode.Open, FileAccess.Read);
            using (StreamReader fsr = new StreamReader(frs))
            {
                // The copy goes in the same folder with "_" and .txt appended to the name:
                // D:\data\words.csv becomes D:\data\words_.txt. An existing file of that name is
                // overwritten.
                string newPath = Path.Combine(cf.DirectoryName, Path.GetFileNameWithoutExtension(cf.FullName)) + "_.txt";
                System.IO.File.WriteAllText(newPath, fsr.ReadToEnd(), Encoding.UTF8);
                return newPath;
            }
        }
    }
}
