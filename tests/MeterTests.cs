/*
 * Checks how timer1_Tick turns counter readings into the bars, the tray tooltip, the tray icon's
 * alarm colour and the disk and network LEDs. Tests set this process's counters through Widget and
 * call the tick directly; most start from Widget.Quiet so the CPU reading cannot end the tick
 * early. AlarmForm and Read set exact memory and disk percentages for the alarm tests.
 */
using System.Drawing;
using System.Windows.Forms;
using resource;
using Xunit;

namespace tests
{
    public class MeterTests
    {
        /// <summary>
        /// Centre colours of the tray icons: Green for no alarm, Red when memory and disk are both
        /// in alarm, Gold for the memory letter and Purple for the disk letter.
        /// </summary>
        static readonly int Green = Color.Green.ToArgb(), Red = Color.Red.ToArgb(), LetterM = Color.Gold.ToArgb(), LetterD = Color.Purple.ToArgb();

        [Fact]
        public void CpuMeterShowsProcessorTime()
        {
            // Mono's counter can read slightly below 0 on an idle machine, which the bar rejects.
            bool done = false;
            // A spinning thread keeps the processor busy so the counter reads above 0 until done
            // is set, and the two ticks 300 ms apart give the processor counter an interval to
            // sample.
            new System.Threading.Thread(() => { while (!System.Threading.Volatile.Read(ref done)) { } }).Start();
            var form = Widget.Load();
            Widget.Tick(form);
            System.Threading.Thread.Sleep(300);
            Widget.Tick(form);
            done = true;
            Assert.Equal(Form1.global.cpuData, Widget.Field<ProgressBar>(form, "pbCpu").Value);
            Assert.Contains("CPU: " + Form1.global.cpuData + " %", Widget.TrayText(form));
            form.Close();
        }

        [Fact]
        public void NetworkMeterShowsTheShareOfMaxRate()
        {
            var form = Widget.Quiet();
            var network = Widget.Network();
            // At 1 Mbyte/s, which is 1048576 bytes, a reading of 524288 is exactly 50 %. The
            // tooltip uses a 1000 base, so 524288 / 1000 shows as 524.29 Kbyte/s.
            Widget.Item(form, "maxRateToolStripMenuItem", "mbytes1").PerformClick();
            network.RawValue = 524288;
            Widget.Tick(form);
            Assert.Equal(50, Widget.Field<ProgressBar>(form, "pbNet").Value);
            Assert.Contains("Network: 524.29 Kbyte/s", Widget.TrayText(form));
            form.Close();
        }

        [Fact]
        public void NetworkShareIsCappedAndTheLabelTurnsToMbyteAt1000Kbyte()
        {
            var form = Widget.Quiet();
            var network = Widget.Network();
            Widget.Item(form, "maxRateToolStripMenuItem", "mbytes1").PerformClick();
            // The unit changes at 1000000 bytes: 999990 shows as 999.99 Kbyte/s and 1000000 as
            // 1.00 Mbyte/s. A reading of 1500000 is about 143 % of 1048576 and still fills the bar
            // only to 100.
            network.RawValue = 999990;
            Widget.Tick(form);
            Assert.Contains("Network: 999.99 Kbyte/s", Widget.TrayText(form));
            Assert.StartsWith("Memory: ", Widget.TrayText(form));
            network.RawValue = 1000000;
            Widget.Tick(form);
            Assert.Contains("Network: 1.00 Mbyte/s", Widget.TrayText(form));
            network.RawValue = 1500000;
            Widget.Tick(form);
            Assert.Equal(100, Widget.Field<ProgressBar>(form, "pbNet").Value);

            // With no interfaces left, the network line drops out of the tooltip.
            Form1.global.instance.Clear();
            Widget.Tick(form);
            Assert.DoesNotContain("Network", Widget.TrayText(form));
            form.Close();
        }

        /// <summary>
        /// There is no interface, so only the memory and disk values set here count.
        /// </summary>
        static Form1 AlarmForm()
        {
            var form = Widget.Quiet();
            Form1.global.instance.Clear();
            return form;
        }

        static void Read(Form1 form, int memory, long disk)
        {
            // Available memory is set so that used memory is memory − 0.5 percent, which is
            // expected to show as memory. For 50, available is 50.5 % of totalRam, so 49.5 % is
            // used and shown as 50 %.
            Widget.Counter("Memory", "Available MBytes").RawValue = (long)(Form1.global.totalRam * (100.5f - memory) / 100);
            Widget.Counter("PhysicalDisk", "% Disk Time", "_Total").RawValue = disk;
            Widget.Tick(form);
        }

        [Fact]
        public void OneMeterAboveTheAlarmLevelShowsItsLetter()
        {
            var form = AlarmForm();
            // Memory at 50 stays below its alarm while disk at 150 raises one alone, so the icon
            // shows the disk letter.
            Read(form, 50, 150);
            Assert.Equal(LetterD, Widget.Tray(form));
            Assert.StartsWith(Widget.Product + "\r\nMemory: 50 %", Widget.TrayText(form));
            form.Close();
        }

        [Fact]
        public void AlarmRules()
        {
            var form = AlarmForm();
            // 89 and 89 raise nothing, while 90 is already a memory alarm. With both in alarm the
            // icon turns red, and switching a meter off in the menu drops its alarm, first disk
            // and then memory.
            Read(form, 89, 89);
            Assert.Equal(Green, Widget.Tray(form));
            Read(form, 90, 0);
            Assert.Equal(LetterM, Widget.Tray(form));
            Read(form, 95, 150);
            Assert.Equal(Red, Widget.Tray(form));
            Widget.Item(form, "onOffToolStripMenuItem", "diskToolStripMenuItem").PerformClick();
            Read(form, 95, 150);
            Assert.Equal(LetterM, Widget.Tray(form));
            Widget.Item(form, "onOffToolStripMenuItem", "memoryToolStripMenuItem").PerformClick();
            Read(form, 95, 150);
            Assert.Equal(Green, Widget.Tray(form));
            form.Close();
        }

        [Fact]
        public void MeterOnOffFromTheMenuAndTheIcon()
        {
            var form = Widget.Quiet();
            Widget.Tick(form);
            // Switching a meter off turns its icon red and empties its bar. Clicking the icon
            // turns the meter back on, checks the menu item again and makes the icon dark green.
            Widget.Item(form, "onOffToolStripMenuItem", "memoryToolStripMenuItem").PerformClick();
            Assert.Equal(Color.Red, Widget.Field<PictureBox>(form, "pBoxMemory").BackColor);
            Assert.Equal(0, Widget.Field<ProgressBar>(form, "pbMemory").Value);
            Widget.Tick(form);
            Assert.DoesNotContain("Memory", Widget.TrayText(form));

            Widget.Call(form, "pBoxMemory_Click", null, System.EventArgs.Empty);
            Assert.True(Widget.Item(form, "onOffToolStripMenuItem", "memoryToolStripMenuItem").Checked);
            Assert.Equal(Color.DarkGreen, Widget.Field<PictureBox>(form, "pBoxMemory").BackColor);
            form.Close();
        }

        [Fact]
        public void LedsBlinkOnChangeOnlyAndStopGreen()
        {
            var form = Widget.Quiet();
            var network = Widget.Network();
            var disk = Widget.Counter("PhysicalDisk", "% Disk Time", "_Total");
            var pBoxDisk = Widget.Field<PictureBox>(form, "pBoxDisk");
            var pBoxNet = Widget.Field<PictureBox>(form, "pBoxNet");
            var hddLed = Widget.Item(form, "othersToolStripMenuItem", "hDDLedToolStripMenuItem");
            // Both LEDs are switched on. Each tick whose reading differs from the last one flips
            // the LED between YellowGreen and DarkGreen, and an unchanged reading leaves it as it
            // is.
            hddLed.PerformClick();
            Widget.Item(form, "othersToolStripMenuItem", "networkLedToolStripMenuItem").PerformClick();
            disk.RawValue = 10;
            network.RawValue = 1000;
            Widget.Tick(form);
            Assert.Equal(Color.YellowGreen, pBoxDisk.BackColor);
            Assert.Equal(Color.YellowGreen, pBoxNet.BackColor);
            Widget.Tick(form);
            Assert.Equal(Color.YellowGreen, pBoxDisk.BackColor);
            Assert.Equal(Color.YellowGreen, pBoxNet.BackColor);
            disk.RawValue = 20;
            network.RawValue = 2000;
            Widget.Tick(form);
            Assert.Equal(Color.DarkGreen, pBoxDisk.BackColor);
            Assert.Equal(Color.DarkGreen, pBoxNet.BackColor);
            // Disk changes once more just before its LED is switched off, and switching off still
            // leaves it DarkGreen.
            disk.RawValue = 30;
            Widget.Tick(form);
            hddLed.PerformClick();
            Assert.Equal(Color.DarkGreen, pBoxDisk.BackColor);
            form.Close();
        }
    }
}
