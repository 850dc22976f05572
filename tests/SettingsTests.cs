/*
 * Checks that Save Settings stores the widget's size, position, menu choices and visibility, and
 * that a new form restores them. It also checks that saved values matching no menu item still
 * apply. Both tests reset the shared settings at the end so later tests load the defaults.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class SettingsTests
    {
        [Fact]
        public void SaveSettingsIsRestoredByTheNextStart()
        {
            try
            {
                var form = Widget.Load();
                form.Size = new Size(300, 170);
                form.Location = new Point(40, 30);
                Widget.Item(form, "topToolStripMenuItem").PerformClick();
                Widget.Item(form, "othersToolStripMenuItem", "hDDLedToolStripMenuItem").PerformClick();
                Widget.Item(form, "othersToolStripMenuItem", "networkLedToolStripMenuItem").PerformClick();
                Widget.Item(form, "opacityToolStripMenuItem", "toolStripOpa80").PerformClick();
                Widget.Item(form, "maxRateToolStripMenuItem", "mbytes10").PerformClick();
                Widget.Item(form, "onOffToolStripMenuItem", "memoryToolStripMenuItem").PerformClick();
                Widget.Item(form, "onOffToolStripMenuItem", "diskToolStripMenuItem").PerformClick();
                Widget.Item(form, "showHideToolStripMenuItem").PerformClick();
                // Saving comes after every change, including hiding, so the next form is expected
                // to start hidden.
                Widget.Item(form, "saveSettingsToolStripMenuItem").PerformClick();
                form.Close();
                // Reload rereads the stored values into the shared Settings object, so the next
                // Load gets what was just saved.
                Widget.Settings.Reload();

                var next = Widget.Load();
                var shown = Stopwatch.StartNew();
                // Load shows the new form, which is expected to hide itself; messages are pumped
                // for up to 5 s to let that happen.
                while (next.Visible && shown.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                }
                Assert.False(next.Visible);
                Assert.Equal(new Size(300, 170), next.Size);
                Assert.Equal(new Point(40, 30), next.Location);
                Assert.True(next.TopMost);
                Assert.True(Widget.Item(next, "topToolStripMenuItem").Checked);
                Assert.True(Widget.Item(next, "othersToolStripMenuItem", "hDDLedToolStripMenuItem").Checked);
                Assert.True(Widget.Item(next, "othersToolStripMenuItem", "networkLedToolStripMenuItem").Checked);
                Assert.False(Widget.Item(next, "showHideToolStripMenuItem").Checked);
                Assert.Equal(0.8, next.Opacity);
                Assert.Equal(new[] { "80%" }, Widget.Checked(next, "opacityToolStripMenuItem"));
                // 10 Mbyte/s is 10 × 1024 × 1024 = 10485760.
                Assert.Equal(10485760f, resource.Form1.global.maxRate);
                Assert.Equal(new[] { "10 Mbyte/s" }, Widget.Checked(next, "maxRateToolStripMenuItem"));
                // Memory and disk were switched off, so only CPU and Network stay checked.
                Assert.Equal(new[] { "CPU", "Network" }, Widget.Checked(next, "onOffToolStripMenuItem"));
                Assert.Equal(Color.Red, Widget.Field<PictureBox>(next, "pBoxMemory").BackColor);
                next.Close();
            }
            finally
            {
                Widget.Settings.Reset();
            }
        }

        [Fact]
        public void SavedValuesOutsideTheMenusApplyButCheckNoItem()
        {
            try
            {
                Widget.Settings["Opacity"] = 0.75;
                // 1000000 matches no menu item, since 1 Mbyte/s is 1048576, and 0.75 is expected
                // to match no opacity item either. So both values apply with nothing checked.
                Widget.Settings["maxRate"] = 1000000f;
                var form = Widget.Load();
                Assert.Equal(0.75, form.Opacity);
                Assert.Empty(Widget.Checked(form, "opacityToolStripMenuItem"));
                Assert.Equal(1000000f, resource.Form1.global.maxRate);
                Assert.Empty(Widget.Checked(form, "maxRateToolStripMenuItem"));
                form.Close();
            }
            finally
            {
                Widget.Settings.Reset();
            }
        }
    }
}
