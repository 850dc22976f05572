/*
 * Runs a small monitor window that samples CPU, memory, network and disk performance counters and
 * reports them through progress bars, colored icons and a tray icon. Form1_Load restores saved
 * settings, measures the title bar, lays out the controls with meretSzamol, and fills the static
 * global class with counters. Only then does it start timer1, because every tick calls NextValue
 * on those counters. Menu items and icon clicks change each meter's Checked flag, which
 * timer1_Tick reads on every pass to decide what to sample and which alarm icon to show. A plain
 * left click on the form hides it while timer2 counts the tray icon down, and Save Settings writes
 * the state that initFromSettings reads on the next start.
 */
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace resource
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Refuses to run twice. If another process has the same process name, it shows a message
        /// and exits before any control is created.
        /// </summary>
        public Form1()
        {
            // The returned array includes the current process, so any count above one means
            // another process with this name is running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show(Application.ProductName + " already running", Application.ProductName + " - Close");
                // Environment.Exit ends the whole process here, so InitializeComponent and
                // Form1_Load never run for the second copy.
                Environment.Exit(0);
                return;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Holds the state shared by Load, both timer handlers and the mouse handlers: the
        /// counters, the last samples, the drag flags and the hide-animation step.
        /// </summary>
        public static class global
        {
            /// <summary>
            /// Measured once in Form1_Load as the gap between the top of the client area on screen
            /// and the form's Top. meretSzamol subtracts it from the height before dividing the
            /// rest into rows.
            /// </summary>
            public static int titleBarMagas = 0;
            /// <summary>
            /// This is the mouse position at the first move of a left-button drag, in the
            /// coordinates of the control that raised MouseMove. Later moves are measured against
            /// it.
            /// </summary>
            public static Point m_firstClickLoc = new Point();
            public static PerformanceCounter cpuCounter;
            public static PerformanceCounter ramCounter;
            public static PerformanceCounter diskCounter;
            /// <summary>
            /// Holds the network interface names accepted by initNetCounter. netCounter holds one
            /// counter for each entry, in the same order, and an empty list turns network sampling
            /// off.
            /// </summary>
            public static List<string> instance = new List<string>();
            public static List<PerformanceCounter> netCounter = new List<PerformanceCounter>();
            /// <summary>
            /// Holds physical memory in MB, used as the denominator of the memory percentage.
            /// </summary>
            public static float totalRam = 0.0f;
            /// <summary>
            /// The rate in bytes per second that fills the network bar to 100. For example, the 1
            /// Mbyte/s item stores 1048576.
            /// </summary>
            public static float maxRate = 0.0f;
            /// <summary>
            /// The sum of Bytes Total/sec over every network counter at the last pbNetValue call,
            /// in bytes per second.
            /// </summary>
            public static float netSpeed = 0.0f;
            /// <summary>
            /// Applied as the form's MinimumSize in Form1_Load.
            /// </summary>
            public const int defaultSizeX = 150;
            public const int defaultSizeY = 90;
            /// <summary>
            /// Icon background colors. aktiv marks a meter that is on and inaktiv one that is off;
            /// the LED blink alternates between aktiv and led.
            /// </summary>
            public static Color aktiv = Color.DarkGreen;
            public static Color inaktiv = Color.Red;
            public static Color led = Color.YellowGreen;
            /// <summary>
            /// Set when a drag starts, so that Form1_MouseClick can swallow the click that ends the
            /// drag instead of hiding the form.
            /// </summary>
            public static bool moveVolt = false;
            /// <summary>
            /// Stays true while the left button is held during a drag. The first MouseMove without
            /// the button clears it.
            /// </summary>
            public static bool m_firstClick = false;
            /// <summary>
            /// Step of the hide countdown: 3, 2 and 1 are stepped by timer2, and 0 means idle.
            /// timer1_Tick only changes the tray icon while it is 0.
            /// </summary>
            public static int icon123 = 0;
            // Alarm level
            public static int alarmLevel = 90;
            /// <summary>
            /// The raw previous samples. A new sample that differs from the previous one flips the
            /// matching icon between aktiv and led.
            /// </summary>
            public static float hddPrev = 0.0f;
            public static float networkPrev = 0.0f;
            /// <summary>
            /// The last integer percentages, kept so the alarm-icon selection can read them again
            /// after sampling.
            /// </summary>
            public static int cpuData = 0;
            public static int memoryData = 0;
            public static int diskData = 0;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The form stays hidden while it is sized and the counters are built. It stays shown
            // only if Show/Hide was saved as checked.
            this.Hide();

            Icon = Properties.Resources.iconGreen;

            this.MinimumSize = new Size(global.defaultSizeX, global.defaultSizeY);
            contextMenuStrip1.Font = new Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);

            global.moveVolt = false;
            global.icon123 = 0;
            notifyIcon1.Icon = Properties.Resources.iconGreen;
            nameToolStripMenuItem.Text = Application.ProductName;
            versionToolStripMenuItem.Text = "Version: " + Application.ProductVersion;
            ControlBox = false;
            Text = string.Empty;

            // Runs first, so the saved Size is in place before the title bar is measured and
            // meretSzamol lays out the controls.
            initFromSettings();

            // Example: if the client area starts 31 pixels below the window's Top, titleBarMagas
            // is 31.
            global.titleBarMagas = RectangleToScreen(ClientRectangle).Top - Top;
            meretSzamol();
            // The counters must exist before timer1.Start. Ticks read them, and an exception in a
            // tick would skip that whole tick.
            getTotalRAM();
            InitialiseCPUCounter();
            InitializeRAMCounter();
            initDiskCounter();
            initNetCounter();
            // timer1 ticks every 300 ms, as set in the designer.
            timer1.Start();

            if (showHideToolStripMenuItem.Checked == true)
            {
                Show();
                Activate();
            }
            else
            {
                // Load runs inside the first Show, which makes the form visible once Load returns,
                // so the hide is posted to run after it.
                BeginInvoke(new MethodInvoker(Hide));
            }
        }

        /// <summary>
        /// Restores size, position, TopMost, the LED toggles, the opacity and max-rate checks and
        /// each meter's on/off state from Properties.Settings. Autostart is read from the current
        /// user's Run registry key instead.
        /// </summary>
        private void initFromSettings()
        {
            Size = new Size(Properties.Settings.Default.startSizeX, Properties.Settings.Default.startSizeY);
            // A stored formPosX of -1 means no position has been saved yet, so Windows picks the
            // location. Saving once replaces it with the real Left value.
            if (Properties.Settings.Default.formPosX == -1)
            {
                StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Properties.Settings.Default.formPosX, Properties.Settings.Default.formPosY);
            }

            TopMost = Properties.Settings.Default.top;
            topToolStripMenuItem.Checked = Properties.Settings.Default.top;
            hDDLedToolStripMenuItem.Checked = Properties.Settings.Default.hddLed;
            networkLedToolStripMenuItem.Checked = Properties.Settings.Default.networkLed;
            try
            {
                // Autostart shows checked only when the Run key has a value named after the
                // product. Any failure to open or read the key is swallowed and leaves the item
                // unchecked.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (rk.GetValue(Application.ProductName) != null)
                {
                    autostartToolStripMenuItem.Checked = true;
                }
                rk.Close();
            }
            catch
            {
            }
            showHideToolStripMenuItem.Checked = Properties.Settings.Default.showHide;

            // opacitySet
            Opacity = Properties.Settings.Default.Opacity;
            // A step is checked only on an exact match with the restored value. A stored opacity
            // between steps leaves no step checked.
            if (Opacity == 1.0)
            {
                toolStripOpa100.Checked = true;
            }
            if (Opacity == 0.9)
            {
                toolStripOpa90.Checked = true;
            }
            if (Opacity == 0.8)
            {
                toolStripOpa80.Checked = true;
            }
            if (Opacity == 0.7)
            {
                toolStripOpa70.Checked = true;
            }
            if (Opacity == 0.6)
            {
                toolStripOpa60.Checked = true;
            }
            if (Opacity == 0.5)
            {
                toolStripOpa50.Checked = true;
            }

            // maxRateSet
            global.maxRate = Properties.Settings.Default.maxRate;
            // These values are bytes per second and must equal what the Max Rate handlers store.
            // For example, 131072 = 128 * 1024, and 104857600 = 100 * 1024 * 1024.
            if (global.maxRate == 131072)
            {
                kbytes128.Checked = true;
            }
            if (global.maxRate == 262144)
            {
                kbytes256.Checked = true;
            }
            if (global.maxRate == 524288)
            {
                kbytes512.Checked = true;
            }
            if (global.maxRate == 1048576)
            {
                mbytes1.Checked = true;
            }
            if (global.maxRate == 2097152)
            {
                mbytes2.Checked = true;
            }
            if (global.maxRate == 5242880)
            {
                mbytes5.Checked = true;
            }
            if (global.maxRate == 10485760)
            {
                mbytes10.Checked = true;
            }
            if (global.maxRate == 20971520)
            {
                mbytes20.Checked = true;
            }
            if (global.maxRate == 52428800)
            {
                mbytes50.Checked = true;
            }
            if (global.maxRate == 104857600)
            {
                mbytes100.Checked = true;
            }
            // Each Checked flag is set before its OnOff helper runs, so the helper colors the icon
            // for the restored state and starts the bar at 0.
            cPUToolStripMenuItem.Checked = Properties.Settings.Default.cpuOnOff;
            cpuOnOff();
            memoryToolStripMenuItem.Checked = Properties.Settings.Default.memoryOnOff;
            memoryOnOff();
            networkToolStripMenuItem.Checked = Properties.Settings.Default.networkOnOff;
            networkOnOff();
            diskToolStripMenuItem.Checked = Properties.Settings.Default.diskOnOff;
            diskOnOff();
        }

        /// <summary>
        /// Writes back everything initFromSettings reads except autostart. Autostart lives in the
        /// registry and is written as soon as its menu item is clicked.
        /// </summary>
        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Forme save settings
            Properties.Settings.Default.startSizeX = Size.Width;
            Properties.Settings.Default.startSizeY = Size.Height;
            Properties.Settings.Default.formPosX = Left;
            Properties.Settings.Default.formPosY = Top;

            Properties.Settings.Default.top = TopMost;
            Properties.Settings.Default.hddLed = hDDLedToolStripMenuItem.Checked;
            Properties.Settings.Default.networkLed = networkLedToolStripMenuItem.Checked;
            Properties.Settings.Default.showHide = showHideToolStripMenuItem.Checked;
            // Stored as a fraction, for example 0.8 after choosing 80%.
            Properties.Settings.Default.Opacity = Opacity;
            Properties.Settings.Default.maxRate = global.maxRate;
            Properties.Settings.Default.cpuOnOff = cPUToolStripMenuItem.Checked;
            Properties.Settings.Default.memoryOnOff = memoryToolStripMenuItem.Checked;
            Properties.Settings.Default.networkOnOff = networkToolStripMenuItem.Checked;
            Properties.Settings.Default.diskOnOff = diskToolStripMenuItem.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Returns the network bar value, capped at 100. Along the way it refreshes netSpeed and
        /// networkPrev and blinks the network icon. With no interfaces it returns 0 without
        /// sampling.
        /// </summary>
        private int pbNetValue()
        {
            if (global.instance.Count() == 0)
            {
                return 0;
            }
            // Computes the current network usage by adding the results of the counter on the 
            // current instance.
            global.netSpeed = 0;
            for (int i = 0; i < global.netCounter.Count(); i++)
            {
                global.netSpeed += global.netCounter[i].NextValue();
            }

            if (networkLedToolStripMenuItem.Checked == true)
            {
                // The icon flips only when the summed rate differs from the last sample. Two equal
                // readings, such as zero twice, leave it unchanged.
                if (global.networkPrev != global.netSpeed)
                {
                    // Any color other than aktiv, inaktiv included, is turned into aktiv here.
                    if (pBoxNet.BackColor == global.aktiv)
                    {
                        pBoxNet.BackColor = global.led;
                    }
                    else
                    {
                        pBoxNet.BackColor = global.aktiv;
                    }
                }
            }
            global.networkPrev = global.netSpeed;
            // Example: 524288 bytes/s against a maxRate of 1048576 gives 50. Traffic of 3145728
            // bytes/s against the same maxRate gives 300, which is capped to 100.
            int ret = (int)(global.netSpeed / global.maxRate * 100.0f);
            if (ret > 100)
            {
                ret = 100;
            }
            return (ret);
        }

        /// <summary>
        /// Lists the Network Interface instances, drops names that contain "Teredo" (a
        /// case-sensitive test), and creates one Bytes Total/sec counter for each name left.
        /// </summary>
        public void initNetCounter()
        {
            try
            {
                // This is how we get all the network instances on the system.
                PerformanceCounterCategory perfCatNetwork = new PerformanceCounterCategory("Network Interface");
                string[] instanceNames = perfCatNetwork.GetInstanceNames();
                // If we didn't get anything we're done.
                if (instanceNames == null)
                {
                    return;
                }
                for (int i = 0; i < instanceNames.Count(); i++)
                {
                    if (!instanceNames[i].Contains("Teredo"))
                    {
                        global.instance.Add(instanceNames[i]);
                    }
                }
                for (int i = 0; i < global.instance.Count(); i++)
                {
                    global.netCounter.Add(new PerformanceCounter("Network Interface", "Bytes Total/sec", global.instance[i]));
                }
            }
            catch (Exception e)
            {
                // Clearing the names makes pbNetValue and timer1_Tick skip network sampling, since
                // both test instance.Count.
                global.instance.Clear();
                MessageBox.Show(e.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// Converts total physical memory from bytes to MB with integer division before storing it
        /// as a float. For example, 8589934592 bytes gives 8192.
        /// </summary>
        public void getTotalRAM()
        {
            ComputerInfo CI = new ComputerInfo();
            // Get Total Memory
            global.totalRam = (CI.TotalPhysicalMemory / 1024) / 1024;
        }

        /// <summary>
        /// % Disk Time on _Total can read above 100, which is why timer1_Tick caps the bar with
        /// Math.Min but not the text.
        /// </summary>
        private void initDiskCounter()
        {
            global.diskCounter = new PerformanceCounter(
                "PhysicalDisk",
                "% Disk Time",
                "_Total");
        }

        /// <summary>
        /// The fourth argument opens the counter read-only.
        /// </summary>
        private void InitialiseCPUCounter()
        {
            global.cpuCounter = new PerformanceCounter(
                            "Processor",
                            "% Processor Time",
                            "_Total",
                            true);
        }

        /// <summary>
        /// Reports free memory in MB; timer1_Tick turns it into a used percentage against totalRam.
        /// </summary>
        private void InitializeRAMCounter()
        {
            global.ramCounter = new PerformanceCounter(
                            "Memory",
                            "Available MBytes", true);
        }

        /// <summary>
        /// Divides the height below the title bar into 14 units of powY. The four bars are 2 units
        /// tall, start at y = 1 unit and advance 3 units per row. The icons, 2 units square, sit 1
        /// unit to the right of the bars. Example: Size 300x171 with titleBarMagas 31 gives powY =
        /// 10 and width = 230. That puts the bars at x 10, y 10/40/70/100, size 230x20, and the
        /// icons at x 250.
        /// </summary>
        private void meretSzamol()
        {
            float powX = Size.Width;
            float powY = (Size.Height - global.titleBarMagas) / 14.0f;
            float width = powX - (6.0f + 1) * powY;

            float x = powY;
            float y = powY;
            //cpu httér
            pbCpu.Location = new Point((int)x, (int)y);
            // powY is truncated before doubling, so a unit of 10.7 gives a height of 20.
            pbCpu.Size = new Size((int)width, (int)powY * 2);

            y += 3.0f * powY;
            //memory hatter
            pbMemory.Location = new Point((int)x, (int)y);
            pbMemory.Size = new Size((int)width, (int)powY * 2);

            y += 3.0f * powY;
            //net hatter
            pbNet.Location = new Point((int)x, (int)y);
            pbNet.Size = new Size((int)width, (int)powY * 2);

            y += 3.0f * powY;
            //disk hatter
            pbDisk.Location = new Point((int)x, (int)y);
            pbDisk.Size = new Size((int)width, (int)powY * 2);

            x = 2.0f * powY + width;
            y = powY;
            //cpu ikon
            pBoxCpu.Location = new Point((int)x, (int)y);
            pBoxCpu.Size = new Size((int)powY * 2, (int)powY * 2);
            y += 3.0f * powY;
            //memory ikon
            pBoxMemory.Location = new Point((int)x, (int)y);
            pBoxMemory.Size = new Size((int)powY * 2, (int)powY * 2);

            y += 3.0f * powY;
            //net ikon
            pBoxNet.Location = new Point((int)x, (int)y);
            pBoxNet.Size = new Size((int)powY * 2, (int)powY * 2);

            y += 3.0f * powY;
            //disk ikon
            pBoxDisk.Location = new Point((int)x, (int)y);
            pBoxDisk.Size = new Size((int)powY * 2, (int)powY * 2);
        }

        /// <summary>
        /// Lays the controls out again for every size change, including the one made when
        /// initFromSettings restores Size.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            meretSzamol();
        }

        /// <summary>
        /// Handles MouseMove for the form and all four bars. e.X and e.Y are relative to the
        /// sending control, and the form moves by the offset from the first point. Example: a first
        /// point of (50,20) with the mouse at (55,23) shifts the form by +5 and +3.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!global.m_firstClick)
                {
                    // Marks that a drag happened, so the click that follows is not taken as a hide
                    // request.
                    global.moveVolt = true;
                    global.m_firstClick = true;
                    //Get the point at the location of the mouse
                    global.m_firstClickLoc = new Point(e.X, e.Y);
                }
                //calculate how far the mouse has moved from the first click and simply add it on to the left and top properties of the form.
                this.Location = new Point((Location.X + e.X) - global.m_firstClickLoc.X, (Location.Y + e.Y) - global.m_firstClickLoc.Y);
            }
            else
            {
                //if the user has released the left mouse button set the global.m_firstClick back to false so if we want to move we have to click again.
                global.m_firstClick = false;
            }
        }

        /// <summary>
        /// Ends the application without saving settings; only Save Settings persists them.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The item uses CheckOnClick, so Checked has already flipped when this runs.
        /// </summary>
        private void topToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TopMost = topToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The check is set after opacitySet, because opacitySet clears every step; the other order
        /// would leave nothing checked.
        /// </summary>
        private void toolStripOpa100_Click(object sender, EventArgs e)
        {
            opacitySet(100);
            toolStripOpa100.Checked = true;
        }

        private void toolStripOpa90_Click(object sender, EventArgs e)
        {
            opacitySet(90);
            toolStripOpa90.Checked = true;
        }

        private void toolStripOpa80_Click(object sender, EventArgs e)
        {
            opacitySet(80);
            toolStripOpa80.Checked = true;
        }

        private void toolStripOpa70_Click(object sender, EventArgs e)
        {
            opacitySet(70);
            toolStripOpa70.Checked = true;
        }

        private void toolStripOpa60_Click(object sender, EventArgs e)
        {
            opacitySet(60);
            toolStripOpa60.Checked = true;
        }

        private void toolStripOpa50_Click(object sender, EventArgs e)
        {
            opacitySet(50);
            toolStripOpa50.Checked = true;
        }

        /// <summary>
        /// Takes a percentage: 70 gives 0.7. The loop casts every drop-down entry to
        /// ToolStripMenuItem, and all six opacity entries are menu items.
        /// </summary>
        private void opacitySet(float value)
        {
            Opacity = value / 100d;
            foreach (ToolStripMenuItem item in opacityToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Left click toggles the form's visibility and keeps the Show/Hide check in step. The
        /// right button is left to the tray icon's context menu.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (showHideToolStripMenuItem.Checked == false)
                {
                    Show();
                    Activate();
                    showHideToolStripMenuItem.Checked = true;
                }
                else
                {
                    Hide();
                    showHideToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Each tick samples the enabled meters, sets their bars, builds the tray tooltip one line
        /// per meter, and picks the tray icon. Any exception abandons the rest of the tick
        /// silently, the icon update included.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool alarmState = false;
            string text = "";
            string newLine = "\r\n";

            try
            {
                if (cPUToolStripMenuItem.Checked == true)
                {
                    // Convert.ToInt32 rounds half to even, so 44.5 becomes 44 and 45.5 becomes 46.
                    global.cpuData = Convert.ToInt32(global.cpuCounter.NextValue());
                    pbCpu.Value = global.cpuData;
                    text += ("CPU: " + global.cpuData.ToString() + " %");
                    if (global.cpuData >= global.alarmLevel)
                    {
                        alarmState = true;
                    }

                }
                if (memoryToolStripMenuItem.Checked == true)
                {
                    if (text != "")
                    {
                        text += newLine;
                    }
                    // Example: 2048 MB free of 8192 gives 25, so memoryData is 75. The cast
                    // truncates the free share, so the used share rounds up.
                    global.memoryData = 100 - (int)(global.ramCounter.NextValue() / global.totalRam * 100.0f);
                    pbMemory.Value = global.memoryData;
                    text += ("Memory: " + global.memoryData.ToString() + " %");
                    if (global.memoryData >= global.alarmLevel)
                    {
                        alarmState = true;
                    }
                }

                #region Network
                // Network never sets alarmState; it only feeds the bar and a tooltip line.
                if (networkToolStripMenuItem.Checked == true && global.instance.Count() != 0)
                {
                    pbNet.Value = pbNetValue();
                    if (text != "")
                    {
                        text += newLine;
                    }
                    // Divides by 1000 for the text, while the rate steps use 1024. For example,
                    // 1500000 bytes/s shows as "1.50 Mbyte/s" and 250000 shows as "250.00
                    // Kbyte/s".
                    float speed = global.netSpeed / 1000;
                    if (speed >= 1000.0f)
                    {
                        text += "Network: " + (speed / 1000.0f).ToString("####0.00") + " Mbyte/s";
                    }
                    else
                    {
                        text += "Network: " + speed.ToString("####0.00") + " Kbyte/s";
                    }
                }
                #endregion

                #region disk
                if (diskToolStripMenuItem.Checked == true)
                {
                    if (text != "")
                    {
                        text += newLine;
                    }
                    // The raw float is kept for the LED comparison. The rounded value drives the
                    // text and the alarm, and the bar also uses it, capped at 100.
                    float diskData = global.diskCounter.NextValue();
                    global.diskData = Convert.ToInt32(diskData);
                    pbDisk.Value = Math.Min(global.diskData, 100);
                    text += ("Disk: " + global.diskData.ToString() + " %");
                    if (global.diskData >= global.alarmLevel)
                    {
                        alarmState = true;
                    }
                    if (hDDLedToolStripMenuItem.Checked == true)
                    {
                        if (diskData !=global.hddPrev)
                        {
                            if (pBoxDisk.BackColor == global.aktiv)
                            {
                                pBoxDisk.BackColor = global.led;
                            }
                            else
                            {
                                pBoxDisk.BackColor = global.aktiv;
                            }
                        }
                    }
                    // hddPrev updates even while the LED is off, so turning the LED on compares
                    // against a recent sample.
                    global.hddPrev = diskData;
                }
                #endregion
                // Above 40 characters the product-name prefix is left out, keeping the tray
                // tooltip text short.
                if (text.Count() > 40)
                {
                    notifyIcon1.Text = text;
                }
                else
                {
                    notifyIcon1.Text = Application.ProductName + newLine + text;
                }
                // While a hide countdown runs, the numbered icons set by timer2 are left in place.
                if (global.icon123 == 0)
                {
                    if (alarmState == true)
                    {
                        // Find which option causes the problem
                        int conflicts = 0;
                        // The green default is always replaced: alarmState comes only from the
                        // same three tests below in this tick, so at least one of them matches.
                        Icon icon = Properties.Resources.iconGreen;

                        // When exactly one meter is at or above alarmLevel, its letter icon is
                        // shown; two or more give the red icon. Network never raises the alarm.
                        if ((diskToolStripMenuItem.Checked == true) && (global.diskData >= global.alarmLevel))
                        {
                            conflicts++;
                            icon = Properties.Resources.iconD;
                        }
                        if ((memoryToolStripMenuItem.Checked == true) && (global.memoryData >= global.alarmLevel))
                        {
                            conflicts++;
                            icon = Properties.Resources.iconM;
                        }
                        if ((cPUToolStripMenuItem.Checked == true) && (global.cpuData >= global.alarmLevel))
                        {
                            conflicts++;
                            icon = Properties.Resources.iconC;
                        }
                        if (conflicts > 1)
                        {
                            icon = Properties.Resources.iconRed;
                        }
                        notifyIcon1.Icon = icon;
                    }
                    else
                    {
                        notifyIcon1.Icon = Properties.Resources.iconGreen;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Colors the CPU icon for its on/off state and empties the bar, so a meter that is turned
        /// off does not keep showing its last value. The other three helpers do the same for their
        /// own meters.
        /// </summary>
        private void cpuOnOff()
        {
            if (cPUToolStripMenuItem.Checked == true)
            {
                pBoxCpu.BackColor = global.aktiv;
            }
            else
            {
                pBoxCpu.BackColor = global.inaktiv;
            }
            pbCpu.Value = 0;
        }

        private void memoryOnOff()
        {
            if (memoryToolStripMenuItem.Checked == true)
            {
                pBoxMemory.BackColor = global.aktiv;
            }
            else
            {
                pBoxMemory.BackColor = global.inaktiv;
            }
            pbMemory.Value = 0;
        }

        private void diskOnOff()
        {
            if (diskToolStripMenuItem.Checked == true)
            {
                pBoxDisk.BackColor = global.aktiv;
            }
            else
            {
                pBoxDisk.BackColor = global.inaktiv;
            }
            pbDisk.Value = 0;
        }

        private void networkOnOff()
        {
            if (networkToolStripMenuItem.Checked == true)
            {
                pBoxNet.BackColor = global.aktiv;
            }
            else
            {
                pBoxNet.BackColor = global.inaktiv;
            }
            pbNet.Value = 0;
        }

        /// <summary>
        /// The four On/Off menu items use CheckOnClick, so Checked has already flipped and only the
        /// helper needs calling.
        /// </summary>
        private void cPUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cpuOnOff();
        }

        private void memoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            memoryOnOff();
        }

        private void networkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            networkOnOff();
        }

        private void diskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            diskOnOff();
        }

        /// <summary>
        /// Clicking an icon flips the matching menu item's Checked by hand, then calls the same
        /// helper, so the icon and the menu stay in step.
        /// </summary>
        private void pBoxCpu_Click(object sender, EventArgs e)
        {
            if (cPUToolStripMenuItem.Checked == true)
            {
                cPUToolStripMenuItem.Checked = false;
            }
            else
            {
                cPUToolStripMenuItem.Checked = true;
            }
            cpuOnOff();
        }

        private void pBoxMemory_Click(object sender, EventArgs e)
        {
            if (memoryToolStripMenuItem.Checked == true)
            {
                memoryToolStripMenuItem.Checked = false;
            }
            else
            {
                memoryToolStripMenuItem.Checked = true;
            }
            memoryOnOff();
        }

        private void pBoxNet_Click(object sender, EventArgs e)
        {
            if (networkToolStripMenuItem.Checked == true)
            {
                networkToolStripMenuItem.Checked = false;
            }
            else
            {
                networkToolStripMenuItem.Checked = true;
            }
            networkOnOff();
        }

        private void pBoxDisk_Click(object sender, EventArgs e)
        {
            if (diskToolStripMenuItem.Checked == true)
            {
                diskToolStripMenuItem.Checked = false;
            }
            else
            {
                diskToolStripMenuItem.Checked = true;
            }
            diskOnOff();
        }

        /// <summary>
        /// CheckOnClick has already flipped the check; this only matches visibility to it.
        /// </summary>
        private void showHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showHideToolStripMenuItem.Checked == true)
            {
                Show();
            }
            else
            {
                Hide();
            }
        }

        /// <summary>
        /// The form and all four bars share this handler. A click that ends a drag only clears
        /// moveVolt. A plain left click hides the form, shows icon3 and starts timer2, without
        /// changing the Show/Hide check.
        /// </summary>
        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
            if (global.moveVolt == true)
            {
                global.moveVolt = false;
            }
            else if (e.Button == MouseButtons.Left)
            {
                Hide();
                notifyIcon1.Icon = Properties.Resources.icon3;
                global.icon123 = 3;
                timer2.Start();
            }
        }

        /// <summary>
        /// Runs the countdown at 1000 ms per step. Step 3 shows icon2, step 2 shows icon1, and step
        /// 1 shows the form again and stops the timer, about three seconds after the click.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (global.icon123)
            {
                case 0:
                    break;
                case 1:
                    // Reset to 0 first, so timer1 takes back the tray icon on its next tick.
                    global.icon123 = 0;
                    Show();
                    timer2.Stop();
                    break;
                case 2:
                    global.icon123 = 1;
                    notifyIcon1.Icon = Properties.Resources.icon1;
                    break;
                case 3:
                    global.icon123 = 2;
                    notifyIcon1.Icon = Properties.Resources.icon2;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears every Max Rate check before the caller checks its own. All ten entries are menu
        /// items, so the cast in the loop holds.
        /// </summary>
        private void rateMaxCheckedDelete()
        {
            foreach (ToolStripMenuItem item in maxRateToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Each rate handler stores bytes per second, which must equal the constants
        /// initFromSettings tests, then moves the check mark to itself.
        /// </summary>
        private void kbytes128_Click(object sender, EventArgs e)
        {
            global.maxRate = 128 * 1024;
            rateMaxCheckedDelete();
            kbytes128.Checked = true;
        }

        private void kbytes256_Click(object sender, EventArgs e)
        {
            global.maxRate = 256 * 1024;
            rateMaxCheckedDelete();
            kbytes256.Checked = true;
        }

        private void kbytes512_Click(object sender, EventArgs e)
        {
            global.maxRate = 512 * 1024;
            rateMaxCheckedDelete();
            kbytes512.Checked = true;
        }

        private void mbytes1_Click(object sender, EventArgs e)
        {
            global.maxRate = 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes1.Checked = true;
        }

        private void mbytes2_Click(object sender, EventArgs e)
        {
            global.maxRate = 2 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes2.Checked = true;
        }

        private void mbytes5_Click(object sender, EventArgs e)
        {
            global.maxRate = 5 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes5.Checked = true;
        }

        private void mbytes10_Click(object sender, EventArgs e)
        {
            global.maxRate = 10 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes10.Checked = true;
        }

        private void mbytes20_Click(object sender, EventArgs e)
        {
            global.maxRate = 20 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes20.Checked = true;
        }

        private void mbytes50_Click(object sender, EventArgs e)
        {
            global.maxRate = 50 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes50.Checked = true;
        }

        private void mbytes100_Click(object sender, EventArgs e)
        {
            global.maxRate = 100 * 1024 * 1024;
            rateMaxCheckedDelete();
            mbytes100.Checked = true;
        }

        /// <summary>
        /// With CheckOnClick, Checked is already the new state. Turning the LED off sets the icon
        /// to aktiv, so it does not stay on the led color.
        /// </summary>
        private void hDDLedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (hDDLedToolStripMenuItem.Checked == false)
            {
                pBoxDisk.BackColor = global.aktiv;
            }
        }

        private void networkLedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (networkLedToolStripMenuItem.Checked == false)
            {
                pBoxNet.BackColor = global.aktiv;
            }
        }

        /// <summary>
        /// Adds or removes a value named after the product under the current user's Run key,
        /// holding the executable path. DeleteValue with false does not throw when the value is
        /// missing. Errors are shown, and the check keeps its toggled state.
        /// </summary>
        private void autostartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Register this application
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                if (autostartToolStripMenuItem.Checked)
                {
                    rk.SetValue(Application.ProductName, Application.ExecutablePath);
                }
                else
                {
                    rk.DeleteValue(Application.ProductName, false);
                }
                rk.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// Opens the product's web page through Process.Start, which hands the address to the
        /// shell; a failure is reported in a message box.
        /// </summary>
        private void nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.calvodex.example/index.php/resource-progress-bar");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        private void calvoDexInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.calvodex.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.calvodex.example/index.php/resource-progress-bar");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// Starts the system Task Manager; a failure, such as the program being blocked, is
        /// reported in a message box.
        /// </summary>
        private void taskManagerMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("taskmgr.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// One handler serves the whole Tools menu by comparing the clicked item's Name.
        /// myResources, or any name that matches none of the tests, falls through to the default
        /// page.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string link = "https://www.calvodex.example/index.php/myresources";
            if (e.ClickedItem.Name == addLEDsToolStripMenuItem.Name)
            {
                link = "https://www.calvodex.example/index.php/addleds";
            }
            else if (e.ClickedItem.Name == netGraphToolStripMenuItem.Name)
            {
                link = "https://www.calvodex.example/index.php/netgraph";
            }
            else if (e.ClickedItem.Name == myProcessesToolStripMenuItem.Name)
            {
                link = "https://www.calvodex.example/index.php/myprocesses";
            }
            else if (e.ClickedItem.Name == preciseCPUStressToolStripMenuItem.Name)
            {
                link = "https://www.calvodex.example/index.php/precise-cpu-stress";
            }

            try
            {
                Process.Start(link);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }
    }
}
