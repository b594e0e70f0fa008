using System;
using System.IO;

namespace CYVATEC.DrabeNor.Tests
{
    static class TestPaths
    {
        public static string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 004 reads BaseDirectory + "Data/..."; under Mono the test domain's base has no trailing slash, so the
        /// shipped Data folder is also laid, afresh, where those paths lead.
        /// </summary>
        public static void Data()
        {
            string target = Bin + "Data";
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(Path.Combine(Bin, "Data")))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
        }

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(Bin);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}
