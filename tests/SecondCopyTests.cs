using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace tests
{
    public class SecondCopyTests
    {
        /// <summary>
        /// Windows names a process after its executable; Mono names another process after its
        /// runtime binary, so both copies run on a copy of this runtime named after the program.
        /// </summary>
        [Fact]
        public void ASecondCopySaysAlreadyRunningAndEnds()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string runtime = Path.Combine(Directory.CreateDirectory(folder).FullName, "resource");
            File.Copy("/proc/self/exe", runtime);
            Process.Start("chmod", "+x " + runtime).WaitForExit();
            string exe = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource.exe") + "\"";
            var first = Process.Start(runtime, exe);
            try
            {
                Thread.Sleep(4000);
                var second = Process.Start(runtime, exe);
                Process.Start("xdotool", "search --sync --name \"^" + Widget.Product + " - Close$\" windowfocus %1 key Return").WaitForExit(20000);
                Assert.True(second.WaitForExit(20000));
                Assert.Equal(0, second.ExitCode);
                Assert.False(first.HasExited);
            }
            finally
            {
                first.Kill();
                first.WaitForExit();
                Directory.Delete(folder, true);
            }
        }
    }
}
