using System.Windows;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    public class WindowHelper
    {
        /// <summary>
        /// 检查Window有没有被打开,并且激活
        /// </summary>
        /// <param name="winName">窗口名</param>
        /// <param name="IsActivate">True打开窗口并激活</param>
        /// <returns>true有，false没有</returns>
        public static bool CheckWindow(string winName, bool IsActivate)
        {
            bool res = false;
            foreach (Window win in Application.Current.Windows)
            {
                if (win.Name == winName)
                {
                    res = true;
                    if (IsActivate)
                        win.WindowState = WindowState.Normal;
                    // Activate runs for a matching window whatever IsActivate is; only the restore
                    // depends on it.
                    win.Activate();
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="winName">窗口名</param>
        public static void WindosClose(string winName)
        {
            foreach (Window win in Application.Current.Windows)
            {
                if (win.Name == winName)
                {
                    win.Close();
                }
            }
        }
    }
}
