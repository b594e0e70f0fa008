using System.Windows;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Resource;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Help.xaml 的交互逻辑：显示帮助网址，点击后用浏览器打开。
    /// 窗口名为 "Window"，MainWorkBench 的帮助按钮凭此名找到已打开的帮助窗口并激活它。
    /// </summary>
    public partial class Help : System.Windows.Window
    {
        public Help()
        {
            InitializeComponent();
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            WindowBase.OpenUrl(Url.HandJob);
        }

        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed) { DragMove(); }
        }
    }
}
