using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    public class AutoRegisterTests
    {
        // Starts 001 under Mono in a fresh folder, with its own registry and stubs/ on PATH.
        static string Run(bool registered)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string reg = Path.Combine(dir, "registry");
            Directory.CreateDirectory(dir);
            if (registered)
                Directory.CreateDirectory(Path.Combine(reg, "ClassesRoot", "clsid", "{390a9b5b-a1d5-4cd2-8a8c-744171ceb483}"));
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(TestPaths.Bin, "CYVATEC.DrabeNor.AutoRegister.exe") + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = dir,
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = reg;
            start.EnvironmentVariables["PATH"] = Path.Combine(TestPaths.Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
            using (var p = Process.Start(start))
                p.WaitForExit(60000);
            System.Threading.Thread.Sleep(1000);
            string log = Path.Combine(dir, "Regsvr32.log");
            return File.Exists(log) ? File.ReadAllText(log) : null;
        }

        [Fact]
        public void NotRegistered_RunsRegsvr32OnTheControl()
        {
            Assert.Contains("/s SelectIt.ocx", Run(false));
        }

        [Fact]
        public void Registered_DoesNothing()
        {
            Assert.Null(Run(true));
        }
    }
}
