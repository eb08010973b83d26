using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// A button drawn round: its region is the ellipse that fills its bounds.
    /// </summary>
    public class RoundButton : Button
    {
        protected override void OnSizeChanged(EventArgs e)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, this.Width, this.Height);
            this.Region = new Region(path);
            base.OnSizeChanged(e);
        }
    }
}
