/*
 * Polls for update information on a DispatcherTimer and shows the NewVersionInfo window when the
 * assembly version check fails. Start arms the timer. Each tick builds a new DownloadHelper,
 * subscribes DownloadCompleted to it and asks it for the update info. The completion handler stops
 * the timer, so one result ends polling until Start is called again.
 */
using System;
using System.Windows.Threading;
using System.Reflection;
using System.Windows;
namespace CYVATEC.DrabeNor.AutoUpdaterII
{
  public  class AutoUpdater
    {
         DispatcherTimer _timer=null;
         public AutoUpdater(int interval)
         {
             _timer = new DispatcherTimer();
             // The interval is in seconds: TimeSpan(0, 0, interval) with 300 gives five minutes
             // between ticks.
             _timer.Interval = new TimeSpan(0, 0, interval);
             _timer.Tick += new EventHandler(Callback);
            
         }

       

        private  void Callback(object sender,EventArgs e)
        {

            // Each tick makes its own helper and subscribes only to that instance.
            DownloadHelper helper = new DownloadHelper();
            helper.LoadVersionInfoCompleted += DownloadCompleted;
            helper.GetUpdateInfo();
        }

           private  void DownloadCompleted(object sender, UpdateInfoEventArgs e)
        {

             Version procVersion = Assembly.GetExecutingAssembly().GetName().Version;

            UpdateInfo updateInfo=e.UpdateInfos;
            // && binds tighter than ||. No window opens only when this assembly is already at or
            // above AppVersion and is not older than a set minimum version.
            // For example, 1.2 against AppVersion 1.3 with no minimum opens the window.
            if ((updateInfo.RequiredMinVersion == null || procVersion >= updateInfo.RequiredMinVersion) 
                && procVersion>=updateInfo.AppVersion)
            {
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                }));
                
            }
            else
            {
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    NewVersionInfo msg = NewVersionInfo.GetInstance(updateInfo);
                   
                    msg.Show();
                }));
            }
            // The timer stops after either branch, so another check needs a fresh Start call.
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
