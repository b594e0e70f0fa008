/*
 * Finds or kills processes by name. Each lookup also covers the same name with .vshost appended,
 * so GetProcess and KillProcess treat both forms as one program.
 */
using System.Diagnostics;

namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// 进程帮助类
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// 根据进程名称获取所有进程
        /// </summary>
        /// <param name="pName">进程名称</param>
        /// <returns></returns>
        public static Process[] GetAllRunningInstanceByName(string pName)
        {
            return Process.GetProcessesByName(pName);
        }

        /// <summary>
        /// 根据进程名称关闭所有进程
        /// </summary>
        /// <param name="pName"></param>
        public static void KillProcess(string pName)
        {
            // Kills every process with the given name, then every one with .vshost appended. An
            // empty match list does nothing.
            Process[] processCollection = Process.GetProcessesByName(pName);

            if (processCollection.Length > 0)
            {
                foreach (Process p in processCollection)
                {
                    // Kill ends the process without waiting; an exception from Kill stops the loop
                    // and reaches the caller.
                    p.Kill();
                }
            }
            Process[] preProcessCollection = Process.GetProcessesByName(pName + ".vshost");

            if (preProcessCollection.Length > 0)
            {
                foreach (Process p in preProcessCollection)
                {
                    p.Kill();
                }
            }         
        }

        public static bool GetProcess(string pName)
        {
            // Returns true if at least one process matches either the plain name or the .vshost
            // name.
            bool running = false;

            Process[] processCollection = Process.GetProcessesByName(pName);

            if (processCollection.Length > 0)
            {
                running = true;
            }

            Process[] preProcessCollection = Process.GetProcessesByName(pName + ".vshost");

            if (preProcessCollection.Length > 0)
            {
                running = true;
            }
            return running;
        }
    }
}
