/*
 * Shows a window built from its XAML layout that the user can move by pressing the left mouse
 * button on its grid and dragging.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Web;
using CYVATEC.DrabeNor.WPF;
using CYVATEC.DrabeNor.Library;
using CYVATEC.DrabeNor.MsgBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// ServiceMaintain.xaml 的交互逻辑
    /// </summary>
    public partial class ServiceMaintain : Window
    {
        public ServiceMaintain()
        {
            // Builds the controls declared in XAML, so it must run before any named element is
            // used.
            InitializeComponent();
        }
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, which this event guarantees.
            this.DragMove();
        }
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
