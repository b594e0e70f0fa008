using System.Windows;

namespace CYVATEC.DrabeNor.MsgBox
{
    /// <summary>
    /// 提示框。lang 为界面语言代码（zs、zt、en…），按钮文字由系统提示框按系统语言显示
    /// </summary>
    public class MessageBox
    {
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, string lang)
        {
            // 没有所有者窗口时（如 MainWindow.Owner 为 null）不带所有者显示
            if (owner == null)
                return System.Windows.MessageBox.Show(messageBoxText, caption, button);
            return System.Windows.MessageBox.Show(owner, messageBoxText, caption, button);
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string lang)
        {
            return Show(owner, messageBoxText, string.Empty, MessageBoxButton.OK, lang);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, string lang)
        {
            return Show(null, messageBoxText, caption, button, lang);
        }

        public static MessageBoxResult Show(string messageBoxText, string lang)
        {
            return Show(null, messageBoxText, string.Empty, MessageBoxButton.OK, lang);
        }
    }
}
