using System.Configuration;
using System.Drawing;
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
        /// Form1 keeps its interface list in statics; each Load appends to it, so a test that
        /// loads a new form starts from an empty list, as a new process would.
        /// </summary>
        public static void ResetGlobals()
        {
            Form1.global.instance.Clear();
            Form1.global.netCounter.Clear();
        }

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

        public static Color Colour(Icon icon)
        {
            return icon.ToBitmap().GetPixel(8, 8);
        }
    }
}
