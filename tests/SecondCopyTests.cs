using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
            // Xvfb starts over when its last client leaves, and a copy that connects just then
            // finds no display: this process stays connected through the test.
            Assert.NotNull(Screen.PrimaryScreen);
            string[] before = Windows();
            var first = Process.Start(runtime, exe);
            try
            {
                // The widget shows at the end of Load, so a new window means the first copy is past
                // its own check and a second copy is the only one to find another.
                var up = Stopwatch.StartNew();
                while (!Windows().Except(before).Any())
                {
                    Assert.False(first.WaitForExit(200), "the first copy ended");
                    Assert.True(up.Elapsed < TimeSpan.FromSeconds(60), "the first copy's widget never showed");
                }
                var second = Process.Start(runtime, exe);
                Process.Start("xdotool", "search --sync --onlyvisible --name \"^" + Widget.Product + " - Close$\" windowfocus %1 key Return").WaitForExit(20000);
                Assert.True(second.WaitForExit(20000));
                Assert.Equal(0, second.ExitCode);
                Assert.False(first.HasExited);
            }
            finally
            {
                if (!first.HasExited)
                {
                    first.Kill();
                }
                first.WaitForExit();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The visible top-level windows on the test's display; Form1's widget has no title.
        /// </summary>
        static string[] Windows()
        {
            var search = Process.Start(new ProcessStartInfo("xdotool", "search --onlyvisible --maxdepth 1 --name ^") { RedirectStandardOutput = true, UseShellExecute = false });
            string[] ids = search.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            search.WaitForExit();
            return ids;
        }
    }
}
