// Stand-in for RichTextBoxPrintCtrl (a free RichTextBox control that can print its contents; not
// served on NuGet). Only what the project calls: Print(charFrom, charTo, e) draws the text from
// charFrom on the page's margin bounds in the control's font and returns the index of the first
// character that did not fit, so the caller asks for another page while it is below charTo.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string texto = Text ?? "";
            charTo = Math.Min(charTo, texto.Length);
            if (charFrom >= charTo)
                return charTo;
            string resto = texto.Substring(charFrom, charTo - charFrom);
            RectangleF area = e.MarginBounds;
            using (StringFormat formato = new StringFormat(StringFormat.GenericTypographic))
            {
                formato.Trimming = StringTrimming.Word;
                int caben, lineas;
                e.Graphics.MeasureString(resto, Font, area.Size, formato, out caben, out lineas);
                if (caben <= 0)
                    caben = Math.Min(1, resto.Length);
                using (Brush pincel = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(resto.Substring(0, caben), Font, pincel, area, formato);
                return charFrom + caben;
            }
        }
    }
}
