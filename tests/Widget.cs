using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using resource;

namespace tests
{
    /// <summary>
    /// Reaches Form1's designer fields and private handlers the way the designer wiring does.
    /// </summary>
    static class Widget
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Form1 keeps its interface list and last readings in statics; each Load appends to the
        /// list, so a test that loads a new form starts from them empty, as a new process would,
        /// and with no form left open by another test.
        /// </summary>
        public static void ResetGlobals()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Close();
            }
            Form1.global.hddPrev = 0;
            Form1.global.networkPrev = 0;
            Form1.global.instance.Clear();
            Form1.global.netCounter.Clear();
        }

        /// <summary>
        /// Application.ProductName as Form1 sees it: under Mono it comes from the calling assembly
        /// when the test host has no entry assembly.
        /// </summary>
        public static readonly string Product = typeof(Form1).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static ApplicationSettingsBase Settings
        {
            get
            {
                return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("resource.Properties.Settings").GetProperty("Default").GetValue(null);
            }
        }

        public static Form1 Load()
        {
            ResetGlobals();
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// A form with the CPU meter off: Mono's processor counter can read below 0 (on an idle
        /// machine, or read twice within a few milliseconds), and the bar's exception then ends
        /// timer1_Tick before the other meters.
        /// </summary>
        public static Form1 Quiet()
        {
            var form = Load();
            Item(form, "onOffToolStripMenuItem", "cPUToolStripMenuItem").PerformClick();
            return form;
        }

        public static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        public static object Call(Form1 form, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, Private).Invoke(form, args);
        }

        public static void Tick(Form1 form)
        {
            Call(form, "timer1_Tick", form, System.EventArgs.Empty);
        }

        public static ToolStripMenuItem Item(Form1 form, string menu, string item = null)
        {
            var top = (ToolStripMenuItem)form.ContextMenuStrip.Items[menu];
            return item == null ? top : (ToolStripMenuItem)top.DropDownItems[item];
        }

        public static string TrayText(Form1 form)
        {
            return Field<NotifyIcon>(form, "notifyIcon1").Text;
        }

        /// <summary>
        /// A counter of this test process, in the place where Windows keeps it; Mono lacks some
        /// categories and keeps those it creates per process.
        /// </summary>
        public static PerformanceCounter Counter(string category, string counter, string instance = "")
        {
            if (!PerformanceCounterCategory.Exists(category))
            {
                var data = new CounterCreationDataCollection();
                data.Add(new CounterCreationData(counter, counter, PerformanceCounterType.NumberOfItems64));
                PerformanceCounterCategory.Create(category, category, PerformanceCounterCategoryType.MultiInstance, data);
            }
            return new PerformanceCounter(category, counter, instance, false);
        }

        /// <summary>
        /// Puts one interface of this process in place of the machine's, as initNetCounter would.
        /// </summary>
        public static PerformanceCounter Network()
        {
            Form1.global.instance.Clear();
            Form1.global.netCounter.Clear();
            var counter = Counter("Test Network Interface", "Bytes Total/sec", "test");
            Form1.global.instance.Add("test");
            Form1.global.netCounter.Add(counter);
            return counter;
        }

        /// <summary>
        /// Raises a mouse event on a control as Windows would, through its designer-wired handlers.
        /// </summary>
        public static void Mouse(Control control, string evt, MouseButtons button, int x = 5, int y = 5)
        {
            typeof(Control).GetMethod("On" + evt, Private).Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>
        /// Runs the action and closes every dialog with this title that it opens; true if one opened.
        /// </summary>
        public static bool Dialog(string title, Action action)
        {
            bool seen = false;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Text == title).ToArray())
                {
                    seen = true;
                    dialog.Close();
                }
            };
            closer.Start();
            action();
            closer.Stop();
            return seen;
        }

        public static string[] Checked(Form1 form, string menu)
        {
            return Item(form, menu).DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// The colour of the tray icon: each placeholder icon has its own.
        /// </summary>
        public static int Tray(Form1 form)
        {
            return Field<NotifyIcon>(form, "notifyIcon1").Icon.ToBitmap().GetPixel(8, 8).ToArgb();
        }
    }
}
