using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace resource.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("resource.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap about
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("about", resourceCulture);
            }
        }

        internal static Bitmap addleds
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("addleds", resourceCulture);
            }
        }

        internal static Bitmap cpu
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("cpu", resourceCulture);
            }
        }

        internal static Bitmap disk
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("disk", resourceCulture);
            }
        }

        internal static Bitmap exit
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("exit", resourceCulture);
            }
        }

        internal static Bitmap greenR
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("greenR", resourceCulture);
            }
        }

        internal static Bitmap help
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("help", resourceCulture);
            }
        }

        internal static Bitmap home
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("home", resourceCulture);
            }
        }

        internal static Icon icon1
        {
            get
            {
                return (Icon)ResourceManager.GetObject("icon1", resourceCulture);
            }
        }

        internal static Icon icon2
        {
            get
            {
                return (Icon)ResourceManager.GetObject("icon2", resourceCulture);
            }
        }

        internal static Icon icon3
        {
            get
            {
                return (Icon)ResourceManager.GetObject("icon3", resourceCulture);
            }
        }

        internal static Icon iconC
        {
            get
            {
                return (Icon)ResourceManager.GetObject("iconC", resourceCulture);
            }
        }

        internal static Icon iconD
        {
            get
            {
                return (Icon)ResourceManager.GetObject("iconD", resourceCulture);
            }
        }

        internal static Icon iconGreen
        {
            get
            {
                return (Icon)ResourceManager.GetObject("iconGreen", resourceCulture);
            }
        }

        internal static Icon iconM
        {
            get
            {
                return (Icon)ResourceManager.GetObject("iconM", resourceCulture);
            }
        }

        internal static Icon iconRed
        {
            get
            {
                return (Icon)ResourceManager.GetObject("iconRed", resourceCulture);
            }
        }

        internal static Bitmap maxrate
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("maxrate", resourceCulture);
            }
        }

        internal static Bitmap memory
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("memory", resourceCulture);
            }
        }

        internal static Bitmap myprocesses
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("myprocesses", resourceCulture);
            }
        }

        internal static Bitmap myresources
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("myresources", resourceCulture);
            }
        }

        internal static Bitmap netgraph
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("netgraph", resourceCulture);
            }
        }

        internal static Bitmap network
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("network", resourceCulture);
            }
        }

        internal static Bitmap onoff
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("onoff", resourceCulture);
            }
        }

        internal static Bitmap others
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("others", resourceCulture);
            }
        }

        internal static Bitmap percent
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("percent", resourceCulture);
            }
        }

        internal static Bitmap precisestress
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("precisestress", resourceCulture);
            }
        }

        internal static Bitmap settings
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("settings", resourceCulture);
            }
        }

        internal static Bitmap tools
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("tools", resourceCulture);
            }
        }
    }
}
