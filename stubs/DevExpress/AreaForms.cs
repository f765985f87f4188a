// DevExpress stand-in: the header painting a grid's CustomDrawColumnHeader handler calls
// (frmPlanificacionProd): the header's info (bounds, caption and its rectangle) and the painter that
// draws it as a plain WinForms header: background, border and caption.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public partial class ObjectInfoArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public partial class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; } = "";
        public Rectangle CaptionRect { get; set; }
    }

    public partial class ObjectPainter
    {
        /// <summary>Draws the header of e: its background and border, then its caption if it has one.</summary>
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e == null || e.Graphics == null) return;
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            HeaderObjectInfoArgs h = e as HeaderObjectInfoArgs;
            if (h != null && !string.IsNullOrEmpty(h.Caption))
                e.Graphics.DrawString(h.Caption, SystemFonts.DefaultFont, SystemBrushes.ControlText, h.CaptionRect);
        }
    }
}
