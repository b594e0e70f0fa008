/*
 * Runs a periodic update check on a DispatcherTimer. Each tick asks a DownloadHelper for update
 * info. The completion handler compares that info with the running assembly's version and then
 * starts a forced update, starts an optional update, or only writes a log line. The timer stops
 * after the first check completes, so Start must be called again for another round.
 */
using System;
using System.Windows.Threading;
using System.Reflection;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    public class AutoUpdater
    {
        private DispatcherTimer _timer = null;

        public AutoUpdater(int interval)
        {
            _timer = new DispatcherTimer();
            // The interval is in whole seconds, so 300 gives one check every five minutes.
            _timer.Interval = new TimeSpan(0, 0, interval);
            _timer.Tick += new EventHandler(Callback);
        }

        private void Callback(object sender, EventArgs e)
        {
            // A new helper is created on each tick, so if no reply arrives before the next tick, a
            // second request goes out.
            DownloadHelper datamanager = new DownloadHelper();
            datamanager.LoadVersionInfoCompleted += new EventHandler<UpdateInfoEventArgs>(DownloadCompleted);

            datamanager.GetUpdateInfo();
        }

        private void DownloadCompleted(object sender, UpdateInfoEventArgs e)
        {
            Version currentVer = Assembly.GetExecutingAssembly().GetName().Version;
            UpdateInfo updateInfo = e.UpdateInfos;

            if (updateInfo.RequiredMinVersion != null && updateInfo.RequiredMinVersion > currentVer)
            {
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckNewVersion check = new CheckNewVersion();
                        check.UdateInfos = updateInfo;
                        check.CallUpdater(currentVer, true);
                    }));
            }
            else if (currentVer < updateInfo.AppVersion)
            {
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    CheckNewVersion check = new CheckNewVersion();
                    check.UdateInfos = updateInfo;
                    check.CallUpdater(currentVer, false);
                }));
            }
            else
            {
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    ViewModelGlobal.WriteLog("Current ver is last");
                }));
            }
            _timer.Stop();
        }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }
    }
}
