/*
 * Checks whether any of three COM class IDs has a key under HKEY_CLASSES_ROOT\CLSID and, only if
 * none does, runs Regsvr32 silently to register SelectIt.ocx.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Diagnostics;

namespace CYVATEC.DrabeNor.AutoRegister
{
    class Program
    {
        static void Main(string[] args)
        {
            List<string> clsids = new List<string>();
            clsids.Add("8EF051AF-3E13-4546-939D-08D44C4638ED");
            clsids.Add("390A9B5B-A1D5-4CD2-8A8C-744171CEB483");
            clsids.Add("A22CB38E-5F2C-43D8-A21A-958C3F07E74B");

            List<RegistryKey> keys = new List<RegistryKey>();
            bool isRegisted = false;
            // The loop stops at the first key that exists, so one registered ID is enough to skip
            // registration.
            foreach (string id in clsids)
            {
                string keyName = string.Format("CLSID\\{{{0}}}", id);
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyName);
                keys.Add(key);
                if (key != null)
                {
                    isRegisted = true;
                    break;
                }
            }

            if (!isRegisted)
            {
                Process p = new Process();
                p.StartInfo.FileName = "Regsvr32.exe";
                // The /s switch suppresses Regsvr32's message boxes, and Start returns without
                // waiting for registration to finish.
                p.StartInfo.Arguments = "/s SelectIt.ocx";
                p.Start();
            }
        }
    }
}
