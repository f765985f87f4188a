/*
 * Builds a receipt as ordered lists of text lines (header, sub-header, items, totals, footer,
 * barcode) and sends it out in one of two ways: GDI+ drawing through a PrintDocument, or one raw
 * text string sent to a printer or saved as a database record. Callers fill the lists with the Add
 * methods and then call PrintTicket, pr_imprimedirecto or pr_imprimedirecto_matricial. The drawing
 * path runs the sections top to bottom. Each section writes through a shared Graphics field and
 * advances a shared row counter that sets the vertical position. OrderItem builds and reads item
 * strings whose fields are joined by one delimiter character, with widths taken from company
 * settings stored in the database. Static helpers open a cash drawer over a serial port, turn a
 * bitmap into an ESC/POS raster command and escape a string into a quoted literal.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Management;

namespace Ticket
{
	public class Ticket
	{
        /// <summary>
        /// Chooses which field DrawItems shows in the price column. It is copied into the OrderItem
        /// reader before items are drawn, so set it before printing.
        /// </summary>
        public bool _descuentos = false;

		#region Variables
        /// <summary>
        /// Header lines are stored upper-cased by AddHeaderLine. The other lists keep the caller's
        /// text, and only the drawn output upper-cases them.
        /// </summary>
        ArrayList headerLines = new ArrayList();
        ArrayList subHeaderLines = new ArrayList();
        /// <summary>
        /// Each entry is one finished item string from an OrderItem generator. The same strings are
        /// printed verbatim by the direct paths and split into fields by DrawItems.
        /// </summary>
        ArrayList items = new ArrayList();
        ArrayList totales = new ArrayList();
        ArrayList footerLines = new ArrayList();
        ArrayList CodBarrasLines = new ArrayList();
		Image headerImage = null;
		/// <summary>
		/// Row counter shared by all Draw methods. Every drawn row increments it, and YPosition
		/// multiplies it by the font height.
		/// </summary>
		int count = 0;
		/// <summary>
		/// Wrap width for header, sub-header and footer rows, and the width used for right
		/// alignment and the ruled line.
		/// </summary>
		int maxChar = 35;		
		/// <summary>
		/// Wrap width for item names in DrawItems.
		/// </summary>
		int maxCharDescription = 20;
		int imageHeight = 0;
		float leftMargin = 0;
		float topMargin = 3;
		string fontName = "Lucida Console";
		int fontSize = 9;
		Font printFont = null;
		SolidBrush myBrush = new SolidBrush(Color.Black);
		/// <summary>
		/// Set by the PrintPage handlers, so it is only valid while a print job is running. Every
		/// Draw method relies on it.
		/// </summary>
		Graphics gfx = null;
		/// <summary>
		/// Scratch string reused by the Draw methods between their DrawString calls.
		/// </summary>
		String line = null;
		#endregion

        public Ticket()
        {

        }
        #region propiedades

		public Image HeaderImage
		{
			set
			{
				if (headerImage != value) headerImage = value;
			}
			get { return headerImage; }
		}
		public int MaxChar
		{
			set
			{
				if (value != maxChar) maxChar = value;
			}
			get { return maxChar; }
		}

		public int MaxCharDescription
		{
			set
			{
				if (value != maxCharDescription) maxCharDescription = value;
			}
			get { return maxCharDescription; }
		}

		/// <summary>
		/// Read only when PrintTicket or AbreCajon builds printFont, so a change takes effect on
		/// the next print.
		/// </summary>
		public int FontSize
		{
			set
			{
				if (value != fontSize) fontSize = value;
			}
			get { return fontSize; }
		}

		public string FontName
		{
			set
			{
				if (value != fontName) fontName = value;
			}
			get { return fontName; }
		}

		#endregion

        #region metodos
		/// <summary>
		/// Upper-cases the text at insertion, so both the drawn and the raw-text output show it in
		/// capitals.
		/// </summary>
		public void AddHeaderLine(string line)
		{
			headerLines.Add(line.ToUpper());
		}

        /// <summary>
        /// Barcode lines are appended to the raw ticket without any line separator. When none are
        /// added, pr_imprimedirecto feeds blank lines instead.
        /// </summary>
        public void AddCodBarrasLine(string line)
        {
            CodBarrasLines.Add(line.ToUpper());
        }

		public void AddSubHeaderLine(string line)
		{
			subHeaderLines.Add(line);
		}

        public static string EncodeJsString(string s)
        {
            //Esta función es para sustiuir los caracteres especiales por contravvrrs de escape
            StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("\"");

            foreach (char c in s)
            {
                switch (c)
                {
                    case '\"':
                        sb.Append("\\\"");
                        break;
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '\b':
                        sb.Append("\\b");
                        break;
                    case '\f':
                        sb.Append("\\f");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    default:
                        int i = (int)c;
                        if (i < 32 || i > 127)
                        {
                            sb.AppendFormat("\\u{0:X04}", i);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append("\"");

            return sb.ToString();
        }  

		/// <summary>
		/// Builds the line with GenerateItem's five-argument form, which pads quantity, discount
		/// and price into narrow columns. It passes a space, character 32, as the field delimiter.
		/// </summary>
		public void AddItem(string cantidad, string item, string punitario, string descuento,string price)
		{
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItem(cantidad, item, punitario, descuento, price));
		}

        /// <summary>
        /// Same as above, but the four-argument GenerateItem has no discount column and uses wider
        /// ten-character columns.
        /// </summary>
        public void AddItem(string cantidad, string item, string punitario, string price)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItem(cantidad, item, punitario, price));
        }

        /// <summary>
        /// Stores name, quantity, unit price and price joined by the delimiter, with no padding or
        /// truncation.
        /// </summary>
        public void AddItemTodos(string cantidad, string item, string punitario, string price)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItemTodos(cantidad, item, punitario, price));
        }

        /// <summary>
        /// Multi-line article entry with a net column. When retal is true an extra line break is
        /// appended. See GenerateItemArticulo for the layout.
        /// </summary>
        public void AddItemTodosArticulo(string prod1, string prod2,string reserva,string cantidad, string descuento, string punitario, string neto, string price,bool retal=false)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItemArticulo(prod1,prod2,reserva,cantidad,descuento,punitario,neto,price,retal));
        }

        public void AddItemTodosArticuloTintoreria(string prod1, string prod2, string reserva, string cantidad, string descuento, string punitario, string neto, string price, bool retal = false)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItemArticuloTintoreria(prod1, prod2, reserva, cantidad, descuento, punitario, neto, price, retal));
        }

        public void AddItemTodosArticuloSinNeto(string prod1, string prod2,string reserva,string cantidad, string descuento, string punitario, string price,bool retal=false)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItemArticuloSinNeto(prod1, prod2, reserva, cantidad, descuento, punitario, price, retal));
        }

        public void AddItemTodosArticuloSinNetoTintoreria(string prod1, string prod2, string reserva, string cantidad, string descuento, string punitario, string price, bool retal = false)
        {
            OrderItem it = new OrderItem((char)32);
            items.Add(it.GenerateItemArticuloSinNetoTintoreria(prod1, prod2, reserva, cantidad, descuento, punitario, price, retal));
        }

		/// <summary>
		/// Totals are stored as whatever OrderTotal.GenerateTotal returns, using an OrderTotal
		/// built with '?' (character 63).
		/// </summary>
		public void AddTotal(string name, string price)
		{
			OrderTotal t = new OrderTotal((char)63);
			totales.Add(t.GenerateTotal(name,price));
		}

		public void AddFooterLine(string line)
		{
			footerLines.Add(line);
		}

		/// <summary>
		/// Returns maxChar minus lenght spaces, so prefixing a value pushes it to the right edge.
		/// With maxChar 35 and "12,50 €" (7 characters), it returns 28 spaces. A length of maxChar
		/// or more gives an empty string.
		/// </summary>
		private string AlignRightText(int lenght)
		{
			String espacios = "";
			int columns = maxChar - lenght;
			for(int i=0; i < columns; i++) espacios += " ";
			return espacios;
		}

		/// <summary>
		/// A horizontal rule of maxChar box-drawing characters, matching the wrap width of the text
		/// rows.
		/// </summary>
		private string DottedLine()
		{
			String dotted = "";
			for(int i=0; i < maxChar; i++) dotted += "─";
			return dotted;
		}
		

        /// <summary>
        /// Exact, case-sensitive match against the names Windows reports as installed printers.
        /// </summary>
        public bool PrinterExists(string impresora)
        {
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                if (impresora == printer) return true;
            }
            return false;
        }


		/// <summary>
		/// Print runs the PrintPage handler for each page. The handler never sets HasMorePages, so
		/// the whole ticket goes on one page. A Win32Exception raised while printing is caught and
		/// ignored, and the method returns normally.
		/// </summary>
		public void PrintTicket(string impresora)
		{
				try
				{
					// printFont must exist before pr_PrintPage runs, because YPosition reads its
					// height.
					printFont = new Font(fontName,fontSize,FontStyle.Regular);
                    PrintDocument pr = new PrintDocument();
                    pr.PrinterSettings.PrinterName = impresora;
					pr.PrintPage += new PrintPageEventHandler (pr_PrintPage);                    
					pr.Print();
				}
				catch (System.ComponentModel.Win32Exception)
				{                    
				}
           
        }


        /// <summary>
        /// Uses WMI to list the Windows printers and looks for the one whose Name matches exactly.
        /// It opens that printer's port as a serial port at 9600 baud, 8N1, and writes the
        /// four-byte ESC p command, the ESC/POS drawer-pulse instruction. If no printer matches,
        /// nothing is sent.
        /// </summary>
        public static void AbrirCajon(string impresora)
        {
            ManagementObjectCollection oReturnCollection;
            oReturnCollection = new ManagementClass("Win32_Printer").GetInstances();

             foreach (ManagementObject oReturn in oReturnCollection)
             {//recorremos la cadena devuelta buscando el puerto de la impresora especificada
                if (oReturn["Name"].ToString() == impresora)
                {
                    System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort(oReturn["Port"].ToString(), 9600,System.IO.Ports.Parity.None, 8,System.IO.Ports.StopBits.One);
                    port.Open();
                    port.Write(new byte[] { 0x1b, (byte)'p', 0x00, (byte)'@' }, 0, 4);
                    port.Close();
                    return;
                }
             }
        }

        /// <summary>
        /// Sends a one-page job whose handler draws nothing. It still goes through the normal
        /// Windows driver for the named printer.
        /// </summary>
        public void AbreCajon(string impresora)
        {
            printFont = new Font(fontName, fontSize, FontStyle.Regular);
            PrintDocument pr = new PrintDocument();
            pr.PrinterSettings.PrinterName = impresora;
            pr.PrintPage += new PrintPageEventHandler(ImprimeNada);
            pr.Print();
        }

        private void ImprimeNada(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;
        }

		/// <summary>
		/// Draws every section in a fixed order. The order matters because each section starts at
		/// the row where the previous one left count. PageUnit is switched to millimetres first, so
		/// margins and font heights are all measured in millimetres.
		/// </summary>
		private void pr_PrintPage (object sender, PrintPageEventArgs e) 
		{
			e.Graphics.PageUnit = GraphicsUnit.Millimeter; 
			gfx = e.Graphics;
			DrawImage();
			DrawHeader();
			DrawSubHeader();
			DrawItems(_descuentos);
			DrawTotales();
			DrawFooter();
			if(headerImage != null)
			{
				HeaderImage.Dispose();
				headerImage.Dispose();
			}			
		}

        /// <summary>
        /// Builds an ESC/POS GS v 0 raster image. Each row is packed eight pixels per byte,
        /// leftmost pixel in the high bit, and a bit is set when the pixel's brightness is below
        /// 0.5. A width of 100 gives widthBytes (100+7)/8 = 13, and the last four bits of each row
        /// are left as zero padding.
        /// </summary>
        public static byte[] ConvertBitmapToEscPos(Bitmap bitmap)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                int width = bitmap.Width;
                int height = bitmap.Height;
                int widthBytes = (width + 7) / 8;

                ms.WriteByte(0x1D); // GS
                ms.WriteByte(0x76); // v
                ms.WriteByte(0x30); // 0
                ms.WriteByte(0x00); // Normal mode

                // Width in bytes and height in dots are each written as two bytes, low byte first.
                // A height of 300 becomes 44 then 1.
                ms.WriteByte((byte)(widthBytes % 256));
                ms.WriteByte((byte)(widthBytes / 256));
                ms.WriteByte((byte)(height % 256));
                ms.WriteByte((byte)(height / 256));

                for (int y = 0; y < height; y++)
                {
                    for (int xByte = 0; xByte < widthBytes; xByte++)
                    {
                        byte b = 0;
                        for (int bit = 0; bit < 8; bit++)
                        {
                            int x = xByte * 8 + bit;
                            if (x < width)
                            {
                                Color pixel = bitmap.GetPixel(x, y);
                                if (pixel.GetBrightness() < 0.5) // negro
                                    b |= (byte)(1 << (7 - bit));
                            }
                        }
                        ms.WriteByte(b);
                    }
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// When url is not empty, a QR block is first sent to ImpresoraData.ImpresoraTicket as its
        /// own raw job. The text ticket is handled afterwards, and the QR block is sent directly in
        /// either branch below.
        /// </summary>
        public void pr_imprimedirecto(String caja = "",String url="")
        {
            String _ticket = "";
            if (url != "")
            {
                // 1. ESC/POS, guardado en la memoria
                using (var ms = new System.IO.MemoryStream())
                {
                    // Centrar 
                    byte[] centeralign = { 27, (byte)'a', 1 };  // ESC a 1
                    ms.Write(centeralign, 0, centeralign.Length);

                    // Imprimir Titulo 
                    String titulo = "QR Tributario:\n\r\n\r";
                    ms.Write(Encoding.UTF8.GetBytes(titulo), 0, Encoding.UTF8.GetByteCount(titulo));
                    // Datos QR


                    byte[] datosQR = Encoding.UTF8.GetBytes(url);
                    // The GS ( k store-data command counts three extra bytes (cn, fn, m) in its
                    // length. A 60-byte URL gives 63, so low 63 and high 0. A 300-byte URL gives
                    // 303, so low 47 and high 1.
                    int tamAlmacenar = datosQR.Length + 3;
                    byte low = (byte)(tamAlmacenar % 256);
                    byte high = (byte)(tamAlmacenar / 256);

                    // Seleccionar modelo QR (Modelo 2)
                    byte[] qrModel = { 0x1D, (byte)'(', (byte)'k', 0x03, 0x00, 0x31, (byte)'C', 0x07 }; // GS ( k pL pH cn fn n  
                    // The commands must go in this order: model, error correction, store the data,
                    // then print the stored symbol. The print command only prints what the store
                    // command loaded.
                    ms.Write(qrModel, 0, qrModel.Length);

                    //Nivel de correccion
                    byte[] qrCorrection = { 0x1D, (byte)'(', (byte)'k', 0x03, 0x00, 0x31, (byte)'E', 0x31 }; // GS ( k pL pH cn fn n
                    ms.Write(qrCorrection, 0, qrCorrection.Length);

                    //Guardar Información
                    byte[] qrCode = new byte[] { 29, 40, 107, low, high, 49, 80, 48 };
  
                    ms.Write(qrCode, 0, qrCode.Length);
                    ms.Write(datosQR, 0, datosQR.Length);

                    // Imprimir
                    byte[] printQR = { 0x1D, (byte)'(', (byte)'k', 0x03, 0x00, 0x31, 81, 0x30 };
                    ms.Write(printQR, 0, printQR.Length);

                    // Imprimir Titulo 
                    titulo = "\n\rVERI*FACTU\n\r";
                    ms.Write(Encoding.UTF8.GetBytes(titulo), 0, Encoding.UTF8.GetByteCount(titulo));


                    byte[] restoreAlignqr = { 27, (byte)'a', 0 }; // vuelven a la normalidad la alineación
                    ms.Write(restoreAlignqr, 0, restoreAlignqr.Length);

                    // Alimentar 
                    titulo = "\n\r\n\r\n\r";
                    ms.Write(Encoding.UTF8.GetBytes(titulo), 0, Encoding.UTF8.GetByteCount(titulo));
                    // 2. Pasamos ms.ToArray() a nativo
                    IntPtr unmanagedBytes = IntPtr.Zero;
                    try
                    {
                        // The raw-printer helper takes a native pointer, so the stream bytes are
                        // copied into CoTaskMem. The finally block frees that memory even if
                        // sending throws.
                        unmanagedBytes = Marshal.AllocCoTaskMem(ms.ToArray().Length);
                        Marshal.Copy( ms.ToArray(), 0, unmanagedBytes, ms.ToArray().Length);

                        // 3. Enviar a la impresora
                        RawPrinterHelper.SendBytesToPrinter(TiendaComun.ImpresoraData.ImpresoraTicket, unmanagedBytes, ms.ToArray().Length);
                    }
                    finally
                    {
                        // 4. Liberar memoria nativa
                        if (unmanagedBytes != IntPtr.Zero)
                            Marshal.FreeCoTaskMem(unmanagedBytes);
                    }
                }
            }

            // Sections are joined with "\n\r" in the same order the drawing path uses. Sub-header
            // and footer keep their original case here because only the Draw methods upper-case
            // them.
            _ticket += "\n\r\n\r";     
            foreach (String hLine in headerLines)
            {
                _ticket += hLine + "\n\r";
            }    
            foreach (String hLine in subHeaderLines)
            {
                _ticket += hLine + "\n\r";
            }     
            foreach (String hLine in items)
            {
                _ticket += hLine + "\n\r";
            }
            foreach (String hLine in totales)
            {
                _ticket += hLine + "\n\r";
            }
            foreach (String hLine in footerLines)
            {
                _ticket += hLine + "\n\r";
            }
            foreach (String hLine in CodBarrasLines)
            {
                _ticket += hLine;
            }
            // Without barcode lines, eight extra line feeds are added at the end.
            if (CodBarrasLines.Count == 0)
            {
                _ticket += "\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r";
            }
            // Checks for a general PlusCloud.cfg or one named after the current user id. If either
            // exists, the ticket is stored as an unprinted ErpTmpPrint record for that cash
            // register and user instead of being printed here.
            if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
                // Appended after the text: ESC @ (the ESC/POS initialise command) and two further
                // ESC command strings, which travel inside the stored ticket.
                _ticket += "\x1B@";
                _ticket += "\x1Bm\x03";
                _ticket += "\x1Bp07y\x03";
                BusinessObjects.ErpTmpPrintCollection tprint = new BusinessObjects.ErpTmpPrintCollection();
                BusinessObjects.ErpTmpPrint newt = tprint.AddNew();
                newt.Caja = caja;
                newt.Ticket = _ticket;                
                newt.Impreso = false;
                newt.TipoEtiq = 0;
                newt.Usuario = TiendaComun.UsuarioData.Id_Usuario;
                tprint.Save();
            }
            else {
                // Sends the whole string as one raw job to the configured ticket printer.
                RawPrinterHelper.SendStringToPrinter(TiendaComun.ImpresoraData.ImpresoraTicket, _ticket); 
                // The paper cut is a separate step and runs only when Soy_Syvavo is set.
                if (TiendaComun.KeyData.Soy_Syvavo)
                {
                    TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.Corta_Papel, TiendaComun.ImpresoraData.ImpresoraTicket, false);
                }
            }
        }

        /// <summary>
        /// Builds the same text as pr_imprimedirecto but without a QR block and without a leading
        /// blank line. The last footer line gets no separator, six line feeds are always added, and
        /// the ticket goes to UsuarioData.ImpresoraTermica instead of the ticket printer.
        /// </summary>
        public void pr_imprimedirecto_matricial(String caja = "")
        {
            String _ticket = "";     
            foreach (String hLine in headerLines)
            {
                _ticket += hLine + "\n\r";
            }    
            foreach (String hLine in subHeaderLines)
            {
                _ticket += hLine + "\n\r";
            }     
            foreach (String hLine in items)
            {
                _ticket += hLine + "\n\r";
            }
            foreach (String hLine in totales)
            {
                _ticket += hLine + "\n\r";
            }
            // Counts footer lines so the last one can be recognised. With three footer lines, only
            // the third is appended without "\n\r".
            int i = 0;
            foreach (String hLine in footerLines)
            {
                i++;
                if (footerLines.Count == i) _ticket += hLine; else _ticket += hLine + "\n\r"; 
            }
            foreach (String hLine in CodBarrasLines)
            {
                _ticket += hLine;
            }
            _ticket += "\n\r\n\r\n\r\n\r\n\r\n\r";
          
            // Same PlusCloud rule as in pr_imprimedirecto: if either cfg file exists, the ticket
            // is stored as a database record rather than sent to the printer.
            if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
                _ticket += "\x1B@";
                _ticket += "\x1Bm\x03";
                _ticket += "\x1Bp07y\x03";
                BusinessObjects.ErpTmpPrintCollection tprint = new BusinessObjects.ErpTmpPrintCollection();
                BusinessObjects.ErpTmpPrint newt = tprint.AddNew();
                newt.Caja = caja;
                newt.Ticket = _ticket;
                newt.Impreso = false;
                newt.TipoEtiq = 0;
                newt.Usuario = TiendaComun.UsuarioData.Id_Usuario;
                tprint.Save();
            }
            else {
               RawPrinterHelper.SendStringToPrinter(TiendaComun.UsuarioData.ImpresoraTermica, _ticket); 
               if (TiendaComun.KeyData.Soy_Syvavo)
               {
                   TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.Corta_Papel, TiendaComun.UsuarioData.ImpresoraTermica, false);
               }
            }
        }

        /// <summary>
        /// Same page layout as pr_PrintPage but without the item block, so the totals follow the
        /// sub-header directly.
        /// </summary>
        private void pr_PrintPage2(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;
            DrawImage();
            DrawHeader();
            DrawSubHeader();
            DrawTotales();
            DrawFooter();
            if (headerImage != null)
            {
                HeaderImage.Dispose();
                headerImage.Dispose();
            }
        }

		/// <summary>
		/// In millimetres: the top margin plus count times the font's line height on the current
		/// Graphics, plus imageHeight. imageHeight stays 0 because DrawImage draws nothing.
		/// </summary>
		private float YPosition()
		{
			return topMargin + (count * printFont.GetHeight(gfx) + imageHeight);
		}

		private void DrawImage()
		{
		}

		/// <summary>
		/// Upper-cases each line and cuts it into maxChar-wide rows. An 80-character line with
		/// maxChar 35 draws characters 0-34, then 35-69, then the remaining 70-79. A length that is
		/// an exact multiple of maxChar, such as 70, ends with an empty row that still advances
		/// count.
		/// </summary>
		private void DrawHeader()
		{
            foreach (String hLine in headerLines)
            {
                if (hLine.Length > maxChar)
                {
                    //cortarlo
                    int i = 0;
                    int restolinea = hLine.Length;
                    while (restolinea > maxChar)
                    {
                        line = hLine.Substring(i, maxChar);
                        gfx.DrawString(line.ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        i = i + maxChar;
                        restolinea -= maxChar;
                    }
                    //Pintamos lo que queda
                    line = hLine;
                    gfx.DrawString(line.Substring(i, line.Length - i).ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;

                }
                else
                {
                    line = hLine;
                    gfx.DrawString(line.ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
			DrawEspacio();
		}

		/// <summary>
		/// Same wrapping as the header, applied to sub-header lines, with upper-casing done at draw
		/// time.
		/// </summary>
		private void DrawSubHeader()
		{
            foreach (String hLine in subHeaderLines)
            {
                if (hLine.Length > maxChar)
                {
                    int i = 0;
                    int restolinea = hLine.Length;
                    //cortarlo
                    while (restolinea > maxChar)
                    {
                        line = hLine;
                        gfx.DrawString(line.Substring(i, maxChar).ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        i = i + maxChar;
                        restolinea -= maxChar;
                    }
                    //Pintamos lo que queda
                    line = hLine;
                    gfx.DrawString(line.Substring(i, line.Length - i).ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;

                }
                else
                {
                    line = hLine;
                    gfx.DrawString(line.ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
			DrawEspacio();
		}

		/// <summary>
		/// Prints a fixed column heading and a rule, then for each item draws quantity, price and
		/// name. The name row supplies the vertical position for all three, because count only
		/// advances as name rows are drawn. Field positions come from splitting on '?' (character
		/// 63), the delimiter of this reader.
		/// </summary>
		private void DrawItems(bool desc)
		{
			OrderItem it = new OrderItem((char)63);
            it._descuento = _descuentos;
            gfx.DrawString("DESCRIPCIÓN          CANT       TOTAL", printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;
            line = DottedLine();
            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;
            DrawEspacio();
			foreach(String CurrItem in items)
			{
                    // Quantity is drawn 22 spaces in from the left, and the right-aligned price on
                    // the same row. Neither increments count, so both share the first name row.
                    line = it.GetItemCantidad(CurrItem);
                    gfx.DrawString("                      " + line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

                    //Imprimimos el total alineado a la derecha
                    line = it.GetItemPrice(CurrItem);
                    line = AlignRightText(line.Length) + line;
                    gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    string desc_item = it.GetItemName(CurrItem);
                    leftMargin = 0;
                    // Names longer than maxCharDescription wrap like the header. A 45-character
                    // name with width 20 takes rows 0-19, 20-39 and 40-44, and count advances
                    // three times.
                    if (desc_item.Length > maxCharDescription)
                    {
                        //cortarlo
                        int i = 0;
                        int resto = desc_item.Length;
                        while (resto > maxCharDescription)
                        {
                            line = it.GetItemName(CurrItem);
                            gfx.DrawString(line.Substring(i, maxCharDescription), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                            count++;
                            i = i + maxCharDescription;
                            resto -= maxCharDescription;
                        }
                        //Pintamos lo que queda
                        line = it.GetItemName(CurrItem);
                        gfx.DrawString(line.Substring(i, line.Length - i), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                    }
                    else
                    {
                        gfx.DrawString(it.GetItemName(CurrItem), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                    }

			}
            leftMargin = 0;
			DrawEspacio();
			line = DottedLine();
			gfx.DrawString(line,printFont,myBrush, leftMargin,YPosition(), new StringFormat());
			count++;
			DrawEspacio();
		}

		/// <summary>
		/// Each total draws its amount right-aligned and its name indented six spaces on the same
		/// row. Only then is count advanced once. Two blank rows follow the block.
		/// </summary>
		private void DrawTotales()
		{
			OrderTotal total = new OrderTotal((char)63);
			foreach(String CurrItem in totales)
			{
				line = total.GetTotalCantidad(CurrItem);
				line = AlignRightText(line.Length) + line;
				gfx.DrawString(line.ToUpper(),printFont,myBrush, leftMargin,YPosition(), new StringFormat());
                leftMargin = 0;
				line = "      " + total.GetTotalName(CurrItem);
				gfx.DrawString(line.ToUpper(),printFont,myBrush,leftMargin,YPosition(),new StringFormat());
				count++;
			}
            leftMargin = 0;
            DrawEspacio();
            DrawEspacio();
            
        }

		/// <summary>
		/// Same wrapping and upper-casing as the header, applied to footer lines.
		/// </summary>
		private void DrawFooter()
		{
            foreach (String hLine in footerLines)
            {
                if (hLine.Length> maxChar)
                {
                    int i = 0;
                    int restolinea = hLine.Length;
                    //cortarlo
                    while (restolinea > maxChar)
                    {
                        line = hLine;
                        gfx.DrawString(line.Substring(i, maxChar).ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        i = i + maxChar;
                        restolinea -= maxChar;
                    }
                    //Pintamos lo que queda
                    line = hLine;
                    gfx.DrawString(line.Substring(i, line.Length - i).ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;

                }
                else
                {
                    line = hLine;
                    gfx.DrawString(line.ToUpper(), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
            leftMargin = 0;
            DrawEspacio();
		}

		/// <summary>
		/// Draws an empty string only to advance count by one row, leaving a blank line.
		/// </summary>
		private void DrawEspacio(){
			line = "";
			gfx.DrawString(line,printFont,myBrush,leftMargin,YPosition(),new StringFormat());
			count++;
		}

        #endregion
    }

    /// <summary>
    /// Builds item strings by joining fields with one delimiter character, and reads them back by
    /// splitting on the same character. The reader and the writer of a string must agree on that
    /// character.
    /// </summary>
    public class OrderItem
    {
        // El delimitador tiene que ser un caracter ? que no estè 
        // dentro de los Items,cantidades o precios
        public bool _descuento = false;

        private char[] delimitador = { '?' };

        #region Propiedades
        public OrderItem(char delimit)
        {
            // Replaces the default '?' delimiter. Only the first character of the array is used
            // when building strings.
            delimitador = new char[] { delimit };
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Returns field 0 upper-cased.
        /// </summary>
        public string GetItemCantidad(string orderItem)
        {
            //la separaciòn la podrìamos hacer por uno o mas caràcteres
            string[] temp = orderItem.Split(delimitador);
            return temp[0].ToUpper();
        }

        public string GetItemName(string orderItem)
        {
            string[] temp = orderItem.Split(delimitador);
            return temp[1].ToUpper();
        }

        /// <summary>
        /// With _descuento set, it parses the first space-separated token of field 4 and formats it
        /// as currency in the current culture. Otherwise it parses the first token of field 3 and
        /// returns it with two decimals plus " €"; desc is fixed at 0, so the net value passes
        /// through unchanged. A token that does not parse yields 0, so "abc" prints as 0,00 € in a
        /// culture that uses commas.
        /// </summary>
        public string GetItemPrice(string orderItem)
        {
            if (_descuento)
            {
                string[] temp = orderItem.Split(delimitador);
                decimal desc;
                decimal.TryParse(temp[4].Split(' ')[0], out desc);
                return desc.ToString("C2");
            }
            else
            {
                string[] temp = orderItem.Split(delimitador);
                decimal desc = 0;
                decimal neto;
                decimal.TryParse(temp[3].Split(' ')[0], out neto);
                return ((neto - (neto * (desc / 100))).ToString("N2").ToUpper() + " €");
            }
        }

        public string GetItemDesc(string orderItem) // en nuestro caso es el importe 
        {
            string[] temp = orderItem.Split(delimitador);
            return temp[3].ToUpper();
        }

        public string GetItemPunitario(string orderItem) // en nuestro caso es el importe 
        {
            string[] temp = orderItem.Split(delimitador);
            return temp[2].ToUpper();
        }

        /// <summary>
        /// Reads the ticket line width for the company from ERP_EMPRESAS. Any result that is not a
        /// boxed Int32, such as a missing value, falls back to 58.
        /// </summary>
        public static int Numero_Caracteres_Venta(int id_empresa)
        {
            Object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ticket_num_caracteres", "empresa_id=" + id_empresa.ToString());
            if (valor is Int32)
            {
                return (int)valor;
            }
            else return 58;
        }

        /// <summary>
        /// Same lookup for the quantity setting, with 2 as the fallback.
        /// </summary>
        public static int Numero_Caracteres_Cantidad(int id_empresa)
        {
            Object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + id_empresa.ToString());
            if (valor is Int32)
            {
                return (int)valor;
            }
            else return 2;
        }
        /// <summary>
        /// Truncates the name to the company's line width, and then picks a layout by length. Names
        /// over 40 characters put the first 40 on a line of their own and keep the rest, padded to
        /// 18, as the name column. Names of 18 or fewer are padded to 18. Without Soy_Syvavo, the
        /// line or name is prefixed with "&gt; ". Quantity and price are left-padded to 10.
        /// </summary>
        public string GenerateItem(string cantidad, string itemName, string punitario, string price)
        {
            int x_char = Numero_Caracteres_Venta(TiendaComun.EmpresaData.Empresa);
            if (x_char < itemName.Length) itemName = itemName.Substring(0, x_char);

            string prod2 = "";

            // añadido linea extra para productos con nombre de mas de 18 caracteres
            if (itemName.Length > 40)
            {
                // A 50-character name (within the default limit of 58) becomes a 40-character line
                // plus "\n\r", and its last 10 characters are padded to 18 for the column.
                if(TiendaComun.KeyData.Soy_Syvavo) prod2 = itemName.Substring(0, 40)+"\n\r";
                else prod2 = "> " + itemName.Substring(0, 40) + "\n\r";
                itemName = itemName.Substring(40, itemName.Length - 40);
                itemName = itemName.PadRight(18, ' ');
            }
            else {
                // Names of 19 to 40 characters go on their own line padded to 40, and the column
                // holds 18 spaces. Without Soy_Syvavo that line gets no "\n\r", so it runs
                // straight into the columns.
                if (itemName.Length > 18)
                {
                    if (TiendaComun.KeyData.Soy_Syvavo) prod2 = itemName.PadRight(40, ' ') + "\n\r";
                    else prod2 = "> " + itemName.PadRight(40, ' ') ;
                    itemName = "                  " ;
                }else{
                itemName = itemName.PadRight(18, ' ');
                }
            }

            
            cantidad = cantidad.PadLeft(10, ' ');
            price = price.PadLeft(10, ' ');
            if (prod2 != "")
            {
                // The extra line is glued in front of the first field, so splitting the result
                // puts it inside field 0 along with the name column.
                return prod2.ToUpper() + itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            }
            else {
                if (TiendaComun.KeyData.Soy_Syvavo) return itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + price.ToUpper();
                else return "> " + itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            }
        }

        /// <summary>
        /// No padding and no line width applied. The four fields appear in the order name,
        /// quantity, unit price, price.
        /// </summary>
        public string GenerateItemTodos(string cantidad, string itemName, string punitario, string price)
        {
            return itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario + delimitador[0].ToString() + price.ToUpper();
        }

        /// <summary>
        /// Puts prod1, and prod2 when it is not empty, on lines of their own. These are followed by
        /// reserva joined to quantity, unit price, discount, net and price. Splitting the result
        /// gives six fields, with both product lines inside field 0.
        /// </summary>
        public string GenerateItemArticulo(string prod1, string prod2, string reserva, string cantidad, string descuento,string punitario, string neto, string price,bool retal=false)
        {
            string itemName = "";
            if (prod2 == "") itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + neto.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            else itemName = prod1.ToUpper() + "\n\r" + prod2 + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + neto.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            if (retal) return itemName+ "\n\r";
            else return itemName;
            
        }

        /// <summary>
        /// Differs from GenerateItemArticulo only in where prod2 goes: after the price on a final
        /// line, so it ends up inside the last field after splitting.
        /// </summary>
        public string GenerateItemArticuloTintoreria(string prod1, string prod2, string reserva, string cantidad, string descuento, string punitario, string neto, string price, bool retal = false)
        {
            string itemName = "";
            if (prod2 == "") itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + neto.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            else itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + neto.ToUpper() + delimitador[0].ToString() + price.ToUpper()+ "\n\r"+prod2;
            if (retal) return itemName + "\n\r";
            else return itemName;

        }

        /// <summary>
        /// Same layout as GenerateItemArticulo without the net field, so splitting gives five
        /// fields.
        /// </summary>
        public string GenerateItemArticuloSinNeto(string prod1, string prod2,string reserva,string cantidad, string descuento, string punitario, string price, bool retal = false)
        {
            string itemName = "";
            if(prod2=="")itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            else itemName = prod1.ToUpper() + "\n\r" + prod2 + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            if (retal) return itemName + "\n\r";
            else return itemName;
        }

        /// <summary>
        /// No-net form of the Tintoreria layout, with prod2 after the price when present.
        /// </summary>
        public string GenerateItemArticuloSinNetoTintoreria(string prod1, string prod2, string reserva, string cantidad, string descuento, string punitario, string price, bool retal = false)
        {
            string itemName = "";
            if (prod2 == "") itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            else itemName = prod1.ToUpper() + "\n\r" + reserva + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + punitario.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper() + "\n\r" + prod2;
            if (retal) return itemName + "\n\r";
            else return itemName;
        }

        /// <summary>
        /// Uses the same name layout as the four-argument form. The columns are narrower: quantity
        /// and price take 7 characters and discount takes 5.
        /// </summary>
        public string GenerateItem(string cantidad, string itemName, string punitario,string descuento, string price)
        {
            int x_char = Numero_Caracteres_Venta(TiendaComun.EmpresaData.Empresa);
            if (x_char < itemName.Length) itemName = itemName.Substring(0, x_char);

            string prod2 = "";

            // añadido linea extra para productos con nombre de mas de 18 caracteres
            if (itemName.Length > 40)
            {
                if (TiendaComun.KeyData.Soy_Syvavo) prod2 = itemName.Substring(0, 40) + "\n\r";
                else prod2 = "> " + itemName.Substring(0, 40) + "\n\r";
                itemName = itemName.Substring(40, itemName.Length - 40);
                itemName = itemName.PadRight(18, ' ');
            }
            else
            {
                if (itemName.Length > 18)
                {
                    if (TiendaComun.KeyData.Soy_Syvavo) prod2 = itemName.PadRight(40, ' ') + "\n\r";
                    else prod2 = "> " + itemName.PadRight(40, ' ');
                    itemName = "                  ";
                }
                else
                {
                    itemName = itemName.PadRight(18, ' ');
                }
            }
            cantidad = cantidad.PadLeft(7, ' ');
            // A discount of exactly "0,00" is blanked, so it prints as five spaces. Any other
            // text, such as "0.00" or "10,00", is kept and padded as is.
            if (descuento == "0,00") descuento = "";
            descuento = descuento.PadLeft(5, ' ');
            price = price.PadLeft(7, ' ');
            if (prod2 != "")
            {
                return prod2.ToUpper() + itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            }
            else
            {
                if (TiendaComun.KeyData.Soy_Syvavo) return itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
                else return "> " + itemName.ToUpper() + delimitador[0].ToString() + cantidad.ToUpper() + delimitador[0].ToString() + descuento.ToUpper() + delimitador[0].ToString() + price.ToUpper();
            }
        }

        #endregion

    }

}
