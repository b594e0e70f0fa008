using System;
using System.IO;

namespace CYVATEC.DrabeNor.Tests
{
    static class TestPaths
    {
        public static string Bin = AppDomain.CurrentDomain.BaseDirectory;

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
