using System.Windows;
using System.Windows.Threading;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public partial class App : Application
    {
        /// <summary>
        /// 004 starts the updater as "AutoUpdaterII.exe update" with nine Base64 values; any other
        /// start opens nothing. The user options of 004 (autoupdate switch) are in AppDir\Data\option.xml.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            UpdateInfo updateInfo = UpdateInfo.FromArgs(e.Args);
            if (updateInfo == null)
            {
                Shutdown();
                return;
            }
            XMLManager._filepath = System.IO.Path.Combine(updateInfo.AppDir, "Data", "option.xml");
            NewVersionInfo info = NewVersionInfo.GetInstance(updateInfo);
            info.Reset();
            info.Show();
            info.Activate();
        }
    }
}
