using System.Diagnostics;
using System.Windows;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// 窗口共用操作：打开网页、切换界面语言、重启程序
    /// </summary>
    public class WindowBase
    {
        /// <summary>
        /// 用默认浏览器打开网址
        /// </summary>
        public static void OpenUrl(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// 切换界面语言（如 zh-CN、en-US），写入 Data/option.xml，重启后生效
        /// </summary>
        public static void ChangeLanguage(string cultureName)
        {
            Model.OptionInfo option = XMLManager.GetOption();
            option.Language = cultureName;
            option.CultureName = cultureName;
            XMLManager.UpdateOptionNode(option);
            ViewModelGlobal._OptionInfo = option;
        }

        /// <summary>
        /// 重启程序
        /// </summary>
        public static void Restart()
        {
            // 先释放互斥量，新进程才能启动
            App._mutex.ReleaseMutex();
            System.Windows.Forms.Application.Restart();
            Application.Current.Shutdown();
        }
    }
}
