/*
 * Modal dialog that lets the user pick a restore mode from radio buttons. Submit writes the chosen
 * number into the shared sesameOpen2 object's _RestoreMode and closes with DialogResult true;
 * Cancel closes without touching it.
 */
using System.Windows;
using System.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// DoubleLanChoice.xaml 的交互逻辑
    /// </summary>
    public partial class DoubleLanChoice : Window
    {
        private int _checkNum = 1;
        private sesameOpen2 _sesameOpen2;

        public DoubleLanChoice(sesameOpen2 sesameOpen)
        {
            InitializeComponent();
            _sesameOpen2 = sesameOpen;
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn == null) return;
            if (rbtn.IsChecked == true)
            {
                // Each button's Tag holds its mode number, and int.Parse throws if a Tag is not
                // numeric text.
                _checkNum = int.Parse(rbtn.Tag.ToString());
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Submit_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this._sesameOpen2._RestoreMode = _checkNum;
            this.Close();
        }
    }
}
