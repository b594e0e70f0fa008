/*
 * Shows a message in a window that closes itself: the constructor starts a DispatcherTimer, and
 * its first tick stops the timer and closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CYVATEC.DrabeNor.WPF.UI.Dialogs
{
    /// <summary>
    /// Interaction logic for PopupWindow.xaml
    /// </summary>
    public partial class PopupWindow : Window
    {
        private readonly DispatcherTimer _timer;

        public PopupWindow(string message,int interval=3)
        {
            this.InitializeComponent();

            txtMessage.Content = message;
            _timer = new System.Windows.Threading.DispatcherTimer();
            // The interval is counted in whole seconds, so the default of 3 closes the popup about
            // three seconds after it is constructed.
            _timer.Interval = new System.TimeSpan(0, 0, interval);
            _timer.Tick += new System.EventHandler(Timer_Elapsed);
            _timer.Start();
        }

        private void Timer_Elapsed(object sender, System.EventArgs e)
        {
            // Stopping first keeps a later tick from trying to close the window again.
            _timer.Stop();
            this.Dispatcher.BeginInvoke((Action)(() => this.Close()));
        }
    }
}
