/*
 * Starts the program through its real entry point and captures, from a timer inside the message
 * loop, what Main leaves on screen before ending the loop. The assembly attribute runs the tests
 * one at a time, because they share Form1's statics, the open-form list and the message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using resource;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class StartTests
    {
        [Fact]
        public void MainShowsTheWidgetWithTrayIconVersionAndTimer()
        {
            Widget.ResetGlobals();
            Form1 form = null;
            bool visible = false, timerRuns = false;
            Size size = Size.Empty;
            int tray = 0;
            string version = null;
            // Once the loop pumps, this 100 ms timer reads the first open form and exits the loop,
            // so the Invoke below returns.
            var probe = new Timer { Interval = 100 };
            probe.Tick += (s, e) =>
            {
                probe.Stop();
                form = (Form1)Application.OpenForms[0];
                visible = form.Visible;
                size = form.Size;
                tray = Widget.Tray(form);
                version = Widget.Item(form, "aboutToolStripMenuItem", "versionToolStripMenuItem").Text;
                timerRuns = Widget.Field<Timer>(form, "timer1").Enabled;
                Application.Exit();
            };
            probe.Start();

            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(visible);
            Assert.Equal(new Size(200, 100), size);
            Assert.Equal(Color.Green.ToArgb(), tray);
            Assert.Equal("Version: 1.0.0", version);
            Assert.True(timerRuns);
        }
    }
}
