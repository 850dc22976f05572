/*
 * Exercises mouse handling on the widget. A left click on a bar hides it for a peek that timer2
 * counts down, a drag moves it, and a resize lays the bars and icons out on a grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using resource;
using Xunit;

namespace tests
{
    public class WidgetTests
    {
        [Fact]
        public void PeekHidesTheWidgetAndCountsDownInTheTray()
        {
            var form = Widget.Load();
            var timer2 = Widget.Field<Timer>(form, "timer2");
            Widget.Mouse(Widget.Field<ProgressBar>(form, "pbCpu"), "MouseClick", MouseButtons.Left);
            Assert.False(form.Visible);
            Assert.True(timer2.Enabled);
            // Each timer2 tick steps the tray icon through these colours; after the third tick the
            // widget shows again and timer2 stops.
            foreach (Color step in new[] { Color.DeepSkyBlue, Color.Blue, Color.Navy })
            {
                Assert.Equal(step.ToArgb(), Widget.Tray(form));
                Widget.Call(form, "timer2_Tick", timer2, EventArgs.Empty);
            }
            Assert.True(form.Visible);
            Assert.False(timer2.Enabled);
            form.Close();
        }

        [Fact]
        public void DragMovesTheWidgetAndItsLastClickDoesNotHideIt()
        {
            var form = Widget.Load();
            form.Location = new Point(100, 100);
            // The form moves by the pointer's offset: (10,10) to (30,25) is (20,15), so (100,100)
            // becomes (120,115).
            Widget.Mouse(form, "MouseMove", MouseButtons.Left, 10, 10);
            Widget.Mouse(form, "MouseMove", MouseButtons.Left, 30, 25);
            Assert.Equal(new Point(120, 115), form.Location);
            Widget.Mouse(form, "MouseMove", MouseButtons.None);
            // The click that ends a drag leaves the widget shown; only the next click hides it.
            Widget.Mouse(form, "MouseClick", MouseButtons.Left);
            Assert.True(form.Visible);
            Widget.Mouse(form, "MouseClick", MouseButtons.Left);
            Assert.False(form.Visible);
            form.Close();
        }

        [Fact]
        public void ResizeLaysTheBarsAndIconsOutOnTheGrid()
        {
            var form = Widget.Load();
            // titleBarMagas is fixed before resizing so the expected bounds follow from known
            // numbers: bars start at x 10 and are 230 wide, icons sit at x 250, and the CPU and
            // disk rows sit at y 10 and 100.
            Form1.global.titleBarMagas = 30;
            form.Size = new Size(300, 170);
            Assert.Equal(new Rectangle(10, 10, 230, 20), Widget.Field<ProgressBar>(form, "pbCpu").Bounds);
            Assert.Equal(new Rectangle(10, 100, 230, 20), Widget.Field<ProgressBar>(form, "pbDisk").Bounds);
            Assert.Equal(new Rectangle(250, 10, 20, 20), Widget.Field<PictureBox>(form, "pBoxCpu").Bounds);
            Assert.Equal(new Rectangle(250, 100, 20, 20), Widget.Field<PictureBox>(form, "pBoxDisk").Bounds);
            form.Close();
        }
    }
}
