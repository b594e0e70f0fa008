/*
 * Finds or kills processes by image name without the extension, always matching the name with
 * ".vshost" appended as well. A call with "AutoUpdaterII" therefore also covers
 * "AutoUpdaterII.vshost".
 */
using System.Diagnostics;
namespace CYVATEC.DrabeNor.AutoUpdaterII
{
   public class ProcessHelper
    {
       public static Process[] GetAllRunningInstanceByName(string pName)
       {
           return Process.GetProcessesByName(pName);
       }
       public static void KillProcess(string pName)
       {
           Process[] ps = Process.GetProcessesByName(pName);//获取程序名,注意不带.exe
           if (ps.Length > 0)
           {
               foreach (var item in ps)
               {
                   // Kill is called on every match, including the calling process if its name
                   // matches; MsgDialog uses this to end the updater itself.
                   item.Kill();
               }
           }
           Process[] ps2 = Process.GetProcessesByName(pName + ".vshost");//获取程序名,注意不带.exe
           if (ps2.Length > 0)
           {
               foreach (var item in ps2)
               {
                   item.Kill();
               }
           }
       }
       /// <summary>
       /// Returns true if either the plain name or the ".vshost" name has at least one running
       /// process.
       /// </summary>
       public static bool GetProcess(string pName)
       {
           bool isRunning = false;
           Process[] ps = Process.GetProcessesByName(pName);//获取程序名,注意不带.exe
           if (ps.Length > 0)
           {
              isRunning = true;
           }
           Process[] ps2 = Process.GetProcessesByName(pName + ".vshost");//获取程序名,注意不带.exe
           if (ps2.Length > 0)
           {
              isRunning=true;
           }
           return isRunning;
       }
    }
}
