/*
 * Code-behind for a WPF window that closes itself from its cancel handler.
 */
using System.Windows;

namespace CYVATEC.DrabeNor.WPF.UI.PDF
{
    /// <summary>
    /// Interaction logic for PDF_passport.xaml
    /// </summary>
    public partial class PDF_passport : Window
    {
        public PDF_passport()
        {
            // Loads the controls declared in the XAML; this must run before any of them are used.
            InitializeComponent();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
 
    }
}
