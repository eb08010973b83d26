using System.Drawing;
using System.Globalization;
using System.Resources;

namespace WinformsDrabetroEtiquetteDesktopTest.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WinformsDrabetroEtiquetteDesktopTest.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap barcode
        {
            get { return (Bitmap)ResourceManager.GetObject("barcode", resourceCulture); }
        }

        internal static Icon barcode1
        {
            get { return (Icon)ResourceManager.GetObject("barcode1", resourceCulture); }
        }

        internal static Bitmap ic_refresh_128_28751
        {
            get { return (Bitmap)ResourceManager.GetObject("ic_refresh_128_28751", resourceCulture); }
        }

        internal static Bitmap QRCodeDRABETRO
        {
            get { return (Bitmap)ResourceManager.GetObject("QRCodeDRABETRO", resourceCulture); }
        }
    }
}
