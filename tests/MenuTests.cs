/*
 * Drives Form1's context menu and tray icon through Widget's reflection helpers and checks what
 * each click changes: network scale, opacity, TopMost, visibility, the error dialog the web links
 * end in, and program exit. Most tests load a fresh form through Widget.Load; the exit test runs
 * the real entry point and its message loop instead.
 */
using System;
using System.Windows.Forms;
using resource;
using Xunit;

namespace tests
{
    public class MenuTests
    {
        [Fact]
        public void MaxRateSetsTheNetworkScaleWithOneItemChecked()
        {
            var form = Widget.Load();
            // The maxRate items count on a 1024 base: 128 Kbyte/s is 128 × 1024 = 131072, and 100
            // Mbyte/s is 100 × 1024 × 1024 = 104857600. Only the clicked item stays checked.
            Widget.Item(form, "maxRateToolStripMenuItem", "kbytes128").PerformClick();
            Assert.Equal(131072f, Form1.global.maxRate);
            Assert.Equal(new[] { "128 Kbyte/s" }, Widget.Checked(form, "maxRateToolStripMenuItem"));
            Widget.Item(form, "maxRateToolStripMenuItem", "mbytes100").PerformClick();
            Assert.Equal(104857600f, Form1.global.maxRate);
            Assert.Equal(new[] { "100 Mbyte/s" }, Widget.Checked(form, "maxRateToolStripMenuItem"));
            form.Close();
        }

        [Fact]
        public void OpacitySetsTheWidgetOpacityWithOneItemChecked()
        {
            var form = Widget.Load();
            Widget.Item(form, "opacityToolStripMenuItem", "toolStripOpa50").PerformClick();
            Assert.Equal(0.5, form.Opacity);
            Assert.Equal(new[] { "50%" }, Widget.Checked(form, "opacityToolStripMenuItem"));
            Widget.Item(form, "opacityToolStripMenuItem", "toolStripOpa100").PerformClick();
            Assert.Equal(1.0, form.Opacity);
            Assert.Equal(new[] { "100%" }, Widget.Checked(form, "opacityToolStripMenuItem"));
            form.Close();
        }

        [Fact]
        public void TopTogglesTopMost()
        {
            var form = Widget.Load();
            Widget.Item(form, "topToolStripMenuItem").PerformClick();
            Assert.True(form.TopMost);
            Widget.Item(form, "topToolStripMenuItem").PerformClick();
            Assert.False(form.TopMost);
            form.Close();
        }

        [Fact]
        public void ShowHideFromTheMenuAndTheTrayIcon()
        {
            var form = Widget.Load();
            var showHide = Widget.Item(form, "showHideToolStripMenuItem");
            // Hiding through the menu also unchecks the item, and each left click on the tray icon
            // then flips visibility and the check mark together.
            showHide.PerformClick();
            Assert.False(form.Visible);
            Assert.False(showHide.Checked);
            var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Widget.Call(form, "notifyIcon1_MouseClick", null, left);
            Assert.True(form.Visible);
            Assert.True(showHide.Checked);
            Widget.Call(form, "notifyIcon1_MouseClick", null, left);
            Assert.False(form.Visible);
            Assert.False(showHide.Checked);
            form.Close();
        }

        [Fact]
        public void WebLinksEndInTheErrorDialogWhereNoPageOpens()
        {
            var form = Widget.Load();
            foreach (string menu in new[] { "toolsToolStripMenuItem", "aboutToolStripMenuItem" })
            {
                foreach (ToolStripItem link in Widget.Item(form, menu).DropDownItems)
                {
                    // Every item under both menus is expected to open a dialog titled with the
                    // product name and " Error"; the item's text names the one that failed.
                    Assert.True(Widget.Dialog(Widget.Product + " Error", link.PerformClick), link.Text);
                }
            }
            form.Close();
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            // Main builds its own Form1 rather than going through Widget.Load, so the statics and
            // open forms are reset here by hand.
            Widget.ResetGlobals();
            bool stillRunning = false;
            // WinForms timers tick only while Application.Run pumps messages, so both fire inside
            // the Invoke below: one clicks Exit after 500 ms, the other records at 5 s whether a
            // form survived and forces the loop to end so the test cannot hang.
            var exit = new Timer { Interval = 500 };
            exit.Tick += (s, e) =>
            {
                exit.Stop();
                Widget.Item((Form1)Application.OpenForms[0], "exitToolStripMenuItem").PerformClick();
            };
            var stop = new Timer { Interval = 5000 };
            stop.Tick += (s, e) =>
            {
                stop.Stop();
                stillRunning = Application.OpenForms.Count > 0;
                Application.Exit();
            };
            exit.Start();
            stop.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            // When Exit works the loop returns early, and stopping this timer keeps it from firing
            // later.
            stop.Stop();
            Assert.False(stillRunning);
        }
    }
}
