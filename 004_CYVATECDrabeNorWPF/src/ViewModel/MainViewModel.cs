/*
 * Backs the main window: it shows version text and the signed-in account's details, and wires six
 * relay commands to handlers. The publish, browse and lingo handlers do no work themselves. Each
 * one broadcasts a string token through the default MVVM Light messenger, so receivers registered
 * for string messages react to it. The lingo handler first fills LingoUrl from the shared template
 * and the account e-mail. The service and IM commands share one handler and differ only in its
 * argument.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Media;
using System.Windows.Forms;

namespace CYVATEC.DrabeNor.WPF.ViewModel
{
    public class MainViewModel : ViewModelGlobal
    {
        public string Version
        {
            get { return String.Format(System.Windows.Application.Current.FindResource("Version").ToString(), System.Windows.Application.ResourceAssembly.GetName(false).Version.ToString()); }
        }
        public string Avatar
        {
            get
            {
                return "";
            }
        }
        public string Uname
        {
            // Both account properties read the static account held by ViewModelGlobal, so every
            // view model instance shows the same user.
            get { return _Account.Account; }
        }

        public string UId
        {
            get { return _Account.Email; }
        }

        public string LingoUrl
        {
            get;
            set;
        }

        public RelayCommand SpellLoadCommand
        {
            get;
            private set;
        }

        public RelayCommand IMLoadCommand
        {
            get;
            private set;
        }
        public RelayCommand ExitCommand
        {
            get;
            private set;
        }
        public RelayCommand PublishCommand
        {
            get;
            private set;
        }
        public RelayCommand BrowseCommand
        {
            get;
            private set;
        }
        public RelayCommand LingoCommand
        {
            get;
            private set;
        }

        public MainViewModel()
        {
            SpellLoadCommand = new RelayCommand(() => SpellLoad("service"));
            IMLoadCommand = new RelayCommand(() => SpellLoad("im"));
            ExitCommand = new RelayCommand(() => Exit());
            PublishCommand = new RelayCommand(() => PublishLoad());
            BrowseCommand = new RelayCommand(() => BrowseLoad());
            LingoCommand = new RelayCommand(() => LingoLoad());
        }

        public void SpellLoad(string stype)
        {
        }

        /// <summary>
        /// 发布拼写表
        /// </summary>
        public void PublishLoad()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("sesamepublish");
        }

        /// <summary>
        /// 搜索拼写表
        /// </summary>
        public void BrowseLoad()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("sesamebrowse");
        }

        /// <summary>
        /// 搜索词汇表
        /// </summary>
        public void LingoLoad()
        {
            // LingoUrl is set before the token is sent, so any receiver already sees the new URL.
            // The e-mail fills the template's first placeholder.
            LingoUrl = string.Format(LingoURL, _Account.Email);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("sesamelingo");
        }

        public static void Exit()
        {
            closeing();
            // Environment.Exit ends the process at once with the current exit code, so nothing
            // after this call runs.
            System.Environment.Exit(System.Environment.ExitCode);
        }

        public static void closeing()
        {
        }
    }
}
