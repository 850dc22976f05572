/*
 * Checks the parts that read from the operating system: the memory and disk counters, the HKCU Run
 * value for autostart, and starting taskmgr from PATH. Each test creates the counter, registry key
 * or executable it needs in this process, and restores shared state it removes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using resource;
using Xunit;

namespace tests
{
    /// <summary>
    /// The jobs that read what Windows provides: each test sets it up in this process.
    /// </summary>
    public class WindowsSideTests
    {
        const string Run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";

        [Fact]
        public void MemoryMeterShowsTheUsedShareOfPhysicalMemory()
        {
            // The counter is opened before the form loads, so its category exists by then.
            var available = Widget.Counter("Memory", "Available MBytes");
            var form = Widget.Quiet();
            // Available memory at 25.5 % of totalRam leaves 74.5 % used, which the bar and tooltip
            // are expected to show as 75.
            available.RawValue = (long)(Form1.global.totalRam * 0.255f);
            Widget.Tick(form);
            Assert.Equal(75, Widget.Field<ProgressBar>(form, "pbMemory").Value);
            Assert.Contains("Memory: 75 %", Widget.TrayText(form));
            form.Close();
        }

        [Fact]
        public void DiskMeterCapsTheBarButNotTheTooltip()
        {
            var diskTime = Widget.Counter("PhysicalDisk", "% Disk Time", "_Total");
            var form = Widget.Quiet();
            // A reading of 150 fills the bar only to its 100 limit, while the tooltip keeps the
            // raw 150.
            diskTime.RawValue = 150;
            Widget.Tick(form);
            Assert.Equal(100, Widget.Field<ProgressBar>(form, "pbDisk").Value);
            Assert.Contains("Disk: 150 %", Widget.TrayText(form));
            form.Close();
        }

        [Fact]
        public void AutostartWritesAndDeletesTheRunValue()
        {
            // The value is removed first, with no failure if it is absent, so the item starts
            // unchecked. The click writes the executable path under the product name, and a fresh
            // form reads it back as checked.
            Registry.CurrentUser.CreateSubKey(Run).DeleteValue(Widget.Product, false);
            var form = Widget.Load();
            Widget.Item(form, "othersToolStripMenuItem", "autostartToolStripMenuItem").PerformClick();
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(Run).GetValue(Widget.Product));
            form.Close();

            form = Widget.Load();
            var autostart = Widget.Item(form, "othersToolStripMenuItem", "autostartToolStripMenuItem");
            Assert.True(autostart.Checked);
            autostart.PerformClick();
            Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue(Widget.Product));
            form.Close();
        }

        [Fact]
        public void AutostartWithoutTheRunKeyShowsAnError()
        {
            // Without the Run key the item loads unchecked and a click ends in the error dialog.
            // The finally block recreates the key because other tests expect it.
            Registry.CurrentUser.DeleteSubKeyTree(Run, false);
            var form = Widget.Load();
            try
            {
                Assert.False(Widget.Item(form, "othersToolStripMenuItem", "autostartToolStripMenuItem").Checked);
                Assert.True(Widget.Dialog(Widget.Product + " Error", Widget.Item(form, "othersToolStripMenuItem", "autostartToolStripMenuItem").PerformClick));
            }
            finally
            {
                Registry.CurrentUser.CreateSubKey(Run).Close();
                form.Close();
            }
        }

        [Fact]
        public void TaskManagerStartsTaskmgrFromPathOrShowsAnError()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string started = Path.Combine(folder, "started");
            Directory.CreateDirectory(folder);
            // A shell script named taskmgr.exe touches a marker file, so the marker proves the
            // item started the first taskmgr.exe found on PATH.
            File.WriteAllText(Path.Combine(folder, "taskmgr.exe"), "#!/bin/sh\ntouch '" + started + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "taskmgr.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            var form = Widget.Load();
            var taskManager = Widget.Item(form, "othersToolStripMenuItem", "taskManagerMenu");
            string title = Widget.Product + " Error";
            try
            {
                Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
                Assert.False(Widget.Dialog(title, taskManager.PerformClick));
                // The script runs in its own process, so the marker is polled for up to 5 s (50 ×
                // 100 ms).
                for (int i = 0; i < 50 && !File.Exists(started); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.True(File.Exists(started));

                // With PATH pointing nowhere the start fails, and the error dialog is expected.
                Environment.SetEnvironmentVariable("PATH", "/nonexistent");
                Assert.True(Widget.Dialog(title, taskManager.PerformClick));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                form.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}
