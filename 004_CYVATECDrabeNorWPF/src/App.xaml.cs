using System.Globalization;
using System.Threading;
using System.Windows;
using CYVATEC.DrabeNor.WPF.AutoUpdate;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// 程序入口：单实例、界面语言、定时检查更新，然后打开登录窗口
    /// </summary>
    public partial class App : Application
    {
        public static Mutex _mutex;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ViewModelGlobal._OptionInfo = XMLManager.GetOption();
            if (!string.IsNullOrEmpty(ViewModelGlobal._OptionInfo.CultureName))
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(ViewModelGlobal._OptionInfo.CultureName);

            _mutex = new Mutex(false, "SesameTranslate");
            if (!_mutex.WaitOne(0))
            {
                MessageBox.Show(Resource.Login.ProgramIsRun);
                Shutdown();
                return;
            }
            if (XMLManager.GetIsAutoUpdate())
                new AutoUpdater(XMLManager.GetIntervalTime()).Start();
            new Login_V2().Show();
        }
    }
}
