/*
 * Touch-screen sale form that builds the current ticket (Ticket_actual) line by line, either from
 * the "varios" product through a free-entry dialog or from a product code typed or scanned into
 * edtbarras. Each new line takes the till's warehouse, the quantity in tCantidad and prices for
 * the tariff picked by the radio buttons, after which prices are re-established, the grid is
 * rebound and the line is sent to escribe_visor. The arrow and home buttons scroll the family and
 * product button panels by alto_boton, tracking the visible row in fila_fam and fila_art. Which of
 * these they act on, or whether they move the grid's focused line instead, depends on the mode
 * held in bFamBajar.Tag. A serial scale can also fill tCantidad with a weight. Several click and
 * activation handlers put focus back on the barcode box whenever barcode mode is on.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaDatos;
using TiendaDatos.ProductosDSTableAdapters;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        #region Manejadores de eventos
        /// <summary>
        /// Adds a free-entry line based on the product whose code is EmpresaData.CODIGOVARIOS.
        /// FrmNuevaLineaTactil is prefilled with that product's description, quantity 1, price 0
        /// and its sales VAT. On OK a line is appended with the code, description, quantity, VAT
        /// and VAT-inclusive price from the dialog. If the varios product cannot be loaded nothing
        /// is added, but focus still returns to the barcode box in barcode mode.
        /// </summary>
        private void bNuevaLinea_Click(object sender, EventArgs e)
        {
            // Validate commits pending edits in the focused control before the ticket is touched;
            // if it fails, the click is ignored.
            if (!this.Validate())
                return;

            ErpProducto _varios = new ErpProducto();
            _varios.Query.Where(_varios.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
            if (_varios.Query.Load())
            {
                string descrip = "";
                // Uses the trimmed short description when it has text, otherwise the full
                // description.
                if (_varios.ProductoNewdesccorta != null && _varios.ProductoNewdesccorta.Trim() != "")
                    descrip = _varios.ProductoNewdesccorta.Trim();
                else
                    descrip = _varios.ProductoDescripcion;

                // Keeps at most 20 characters, e.g. a 26-character description is cut to its first
                // 20.
                if (descrip.Length > 20)
                {
                    descrip = descrip.Substring(0, 20);
                }
                FrmNuevaLineaTactil f = new FrmNuevaLineaTactil(_varios.ProductoCodigo,descrip , 1, 0, _varios.ProductoPorcIvaVenta.GetValueOrDefault(),"-1");
                if (f.ShowDialog() == DialogResult.OK)
                {
                    bool nueva_line = false;
                    ErpAlbaranClienteLineas Linea = null;
                    // Both grid updates are suspended while the line's fields are set one by one;
                    // the finally block makes sure EndUpdate runs even if a step throws.
                    gridView1.BeginUpdate();
                    dgLineas.BeginUpdate();
                    try
                    {
                        elimina_blanco_sin_refresco();
                        Linea = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                        Linea.AlbCliLineaCodArticulo = f.codigo;
                        Linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        Linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                        Linea.AlbCliLineaCantidad = (decimal?)f.cantidad;



                        TiendaDatos.ProductosDS p = new TiendaDatos.ProductosDS();
                        ProductoCN.CargarProductoCodigo(p, Linea.AlbCliLineaCodArticulo);

                        string tarifa = que_tarifa();
                        // InsertaDatosEnAlbaranClienteTPV fills the line from the product for the
                        // chosen tariff and customer. The dialog values are assigned after it so
                        // they take precedence over anything it sets; keep that order.
                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(Linea.AlbCliLineaCodArticulo, Linea,
                            this.albaranCliente_CodClienteTextBox.Text, tarifa, TarifasCN.ModoTarifa.Tactil, true);


                        Linea.AlbCliLineaProdDescripcion = f.descripcion;
                        Linea.AlbCliLineaPorcIVA = (decimal?)f.iva;
                        // The net price is derived from the VAT-inclusive price. For example,
                        // precio 12.10 with iva 21 gives 12.10 / 1.21 = 10.00, rounded to
                        // EmpresaData.DECIMALES places with midpoints away from zero.
                        Linea.AlbCliLineaPrecio = (Math.Round(f.precio / (1 + f.iva / 100),TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));
                        Linea.AlbCliLineaPrecioIva = (decimal?)f.precio;
                              
                         
                      
                        // Recomputes the line's totals from the values just assigned, using the
                        // company's VAT-included-prices flag and decimal count.
                        Linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                        
                        // The result is kept so the deferred block below opens the grid editor
                        // only when nueva_linea_sin_refresco returned true.
                        nueva_line = nueva_linea_sin_refresco();
                    }
                    finally                  {
                        gridView1.EndUpdate();
                        dgLineas.EndUpdate();
                    }
                    // Price re-establishment, rebinding and moving to the last row are queued with
                    // BeginInvoke, so they run after this handler and the EndUpdate calls have
                    // finished. Exceptions inside are swallowed.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {

                            EstablecePrecios(Ticket_actual);
                            bindingSourcelineas.ResetBindings(false);
                            gridView1.MoveLast();
                            if (nueva_line)
                            {
                                gridView1.ShowEditor();
                            }
                            
                        }
                        catch (Exception) { }
                    }));
                    // After every added line the quantity box goes back to 1 and nueva_cant is
                    // raised.
                    this.tCantidad.Text = "1";
                    this.nueva_cant = true;

                    try
                    {
                        // A failure in escribe_visor is ignored so it cannot abort the sale.
                        this.escribe_visor(Linea, false);
                    }
                    catch{ }

                }
                // The dialog is disposed whether or not it returned OK.
                f.Dispose();


            }

            if (this.radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }


        } // Fin del manejador de eventos
        /// <summary>
        /// Unless cierre_total is set, a ticket with lines asks whether to cancel the sale, and
        /// answering No keeps the form open. In touch mode an allowed close sets cierre_total
        /// before Application.Exit. That Exit raises FormClosing again for open forms, and the flag
        /// makes that second pass skip the prompt. Any exception is swallowed and the close goes
        /// ahead unless it was already cancelled.
        /// </summary>
        private void frmGenTicketTactil2_FormClosing(object sender,
            FormClosingEventArgs e)
        {
           
            try
            {
                if (!cierre_total)
                {
                    if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count > 0)
                    {
                        if (mbox.msgbox("¿ Desea Cancelar la Venta ?", "Atención", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, true) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                    if (!e.Cancel)
                    {
                        if (mainSGI.tactil)
                        {
                            cierre_total = true;
                            Application.Exit();
                        }
                    }
                }
            }
            catch
            {
            }
           
        }

        private void tCantidad_Leave(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Entering the quantity box enables the price button.
        /// </summary>
        private void tCantidad_Enter(object sender, EventArgs e)
        {
            bPrecio.Enabled = true;
        }



        #endregion Manejadores de eventos

        /// <summary>
        /// Down button. With desplaza_lineas set, Tag "P" scrolls products, "F" scrolls families,
        /// and any other tag moves the grid's focused line down. Without it, every tag other than
        /// "P" scrolls families.
        /// </summary>
        private void bProdAbajo_Click(object sender, EventArgs e)
        {
            if (desplaza_lineas)
            {
                if (bFamBajar.Tag == "P")
                    bajar_producto();
                else if (bFamBajar.Tag == "F")
                    bajar_familia();
                else
                    gridView1.MoveNext();    
            }
            else
            {
                if (bFamBajar.Tag == "P")
                    bajar_producto();
                else
                    bajar_familia();    
            }
        }

        /// <summary>
        /// Moving panel5 down by alto_boton reveals the previous row of product buttons. Stopping
        /// at row 0 keeps the panel from going past its starting offset.
        /// </summary>
        private void subir_producto()
        {
            if (fila_art > 0)
            {
                fila_art--;
                panel5.Location = new Point(panel5.Location.X, panel5.Location.Y + alto_boton);
            }
        }

        /// <summary>
        /// Up button, with the same Tag and desplaza_lineas dispatch as the down button.
        /// </summary>
        private void bProdArriba_Click(object sender, EventArgs e)
        {
             if (desplaza_lineas)
            {
                if (bFamBajar.Tag == "P")
                    subir_producto();
                else if (bFamBajar.Tag == "F")
                    subir_familia();
                else
                    gridView1.MovePrev();
            }
            else
            {
                if (bFamBajar.Tag == "P")
                    subir_producto();
                else
                    subir_familia();
            }
        }
        /// <summary>
        /// Puts the product panel back at (5,17), the position that corresponds to fila_art = 0.
        /// </summary>
        private void inicio_producto()
        {
            panel5.Location = new Point(5, 17);
            fila_art = 0;
        }


        /// <summary>
        /// Home button, with the same dispatch; in grid mode it jumps to the first line.
        /// </summary>
        private void bcero_Click(object sender, EventArgs e)
        {
            if (desplaza_lineas)
            {
                if (bFamBajar.Tag == "P")
                    inicio_producto();
                else if (bFamBajar.Tag == "F") 
                    inicio_familia();
                else
                    gridView1.MoveFirst();
            }
            else
            {
                if (bFamBajar.Tag == "P")
                    inicio_producto();
                else
                    inicio_familia();
            }
        }

        /// <summary>
        /// Scrolls families up one row regardless of bFamBajar.Tag, with the same row-0 stop as
        /// subir_familia.
        /// </summary>
        private void bFamSubir_Click(object sender, EventArgs e)
        {
            if (fila_fam > 0)
            {
                fila_fam--;
                panFamilias.Location = new Point(panFamilias.Location.X, panFamilias.Location.Y + alto_boton);
            }

        }

        /// <summary>
        /// Returns the family panel to (3,17) and reselects the first entry. That is the favourites
        /// button when one exists, otherwise boton_primero, and its handler is invoked directly as
        /// if the button had been pressed.
        /// </summary>
        private void bFamInicio_Click(object sender, EventArgs e)
        {
            panFamilias.Location = new Point(3, 17);
            fila_fam = 0;

            if (boton_favoritos == null)
            {
                PulsaFamilia(boton_primero,new EventArgs());
                boton_primero.Select();
            }
            else
            {
                PulsaFavoritos(boton_favoritos,new EventArgs());
                boton_favoritos.Select();
            }
        }

        /// <summary>
        /// Slides the family panel up by alto_boton to show the next row. fila_fam is capped at
        /// cuantas_filas, e.g. with cuantas_filas 3, a fourth press does nothing.
        /// </summary>
        private void bajar_familia()
        {
            if (fila_fam < cuantas_filas)
            {
                panFamilias.Location = new Point(panFamilias.Location.X, panFamilias.Location.Y - alto_boton);
                fila_fam++;
            }
        }
        /// <summary>
        /// Product counterpart of bajar_familia, capped at cuantas_filas_art.
        /// </summary>
        private void bajar_producto()
        {
            if (fila_art < cuantas_filas_art)
            {
                panel5.Location = new Point(panel5.Location.X, panel5.Location.Y - alto_boton);
                fila_art++;
            }
        }
         /// <summary>
         /// Same reset as bFamInicio_Click; reached from the home button when the mode is not "P".
         /// </summary>
         private void inicio_familia()
        {
            panFamilias.Location = new Point(3, 17);
            fila_fam = 0;

            if (boton_favoritos == null)
            {
                PulsaFamilia(boton_primero, new EventArgs());
                boton_primero.Select();
            }
            else
            {
                PulsaFavoritos(boton_favoritos, new EventArgs());
                boton_favoritos.Select();
            }
        }
        private void subir_familia()
        {
            if (fila_fam > 0)
            {
                fila_fam--;
                panFamilias.Location = new Point(panFamilias.Location.X, panFamilias.Location.Y + alto_boton);
            }
        }

        /// <summary>
        /// Cycles the scroll target and its label. With desplaza_lineas it goes P → F → L → P, and
        /// any unrecognised tag falls back to P. Without it, it toggles between P and F, and an "L"
        /// tag also goes back to P.
        /// </summary>
        private void bFamBajar_Click(object sender, EventArgs e)
        {

            if (desplaza_lineas)
            {
                if (bFamBajar.Tag == "P")
                {
                    bFamBajar.Tag = "F";
                    bFamBajar.Text = "Familia";
                }
                else
                {
                    if (bFamBajar.Tag == "F")
                    {
                        bFamBajar.Tag = "L";
                        bFamBajar.Text = "Líneas";
                    }
                    else
                    {
                        bFamBajar.Text = "Producto";
                        bFamBajar.Tag = "P";
                    }
                }
            }
            else
            {
                if (bFamBajar.Tag == "P")
                {
                    bFamBajar.Tag = "F";
                    bFamBajar.Text = "Familia";
                }
                else
                {
                    bFamBajar.Text = "Producto";
                    bFamBajar.Tag = "P";
                }
            }
            
        }

        private void tCantidad_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A typed '.' is swallowed. Unless trinfinity is set, a ',' is sent in its place, so the
        /// decimal separator entered is a comma.
        /// </summary>
        private void tCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

     
     

        /// <summary>
        /// Reads a weight from the serial scale configured in UsuarioData. It polls ReadExisting
        /// until data arrives, then closes the port. A reading longer than 7 characters is cut to
        /// its first 7, '.' becomes ',', and the result is parsed into tCantidad. For example,
        /// "0012.50kg" becomes "0012,50", which parses to 12,50 in a comma-decimal culture.
        /// </summary>
        private void bLeerPeso_Click(object sender, EventArgs e)
        {
            // Nota: En caso de haber más de un puerto seria mejor programar un ComboBox

            bool control = true;


            //Primero saco los puertos que hay en el equipo

            string[] listpuertos = System.IO.Ports.SerialPort.GetPortNames();

            System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort();
            //Seteo los datos necesarios para    la comunicacion 
            port.BaudRate = TiendaComun.UsuarioData.Velocidad;
            // BStop 0, 1 or 2 selects the stop bits; any other value leaves the port's default.
            switch (TiendaComun.UsuarioData.BStop)
            {
                case 0: port.StopBits = System.IO.Ports.StopBits.None;
                    break;
                case 1: port.StopBits = System.IO.Ports.StopBits.One;
                    break;
                case 2: port.StopBits = System.IO.Ports.StopBits.Two;
                    break;


            }
            // "Par", "Impar" and "No" select even, odd or no parity; any other text leaves the
            // default.
            switch (TiendaComun.UsuarioData.Paridad)
            {
                case "Par": port.Parity = System.IO.Ports.Parity.Even;
                    break;
                case "Impar": port.Parity = System.IO.Ports.Parity.Odd;
                    break;
                case "No": port.Parity = System.IO.Ports.Parity.None;
                    break;
                
            }
            port.Handshake = System.IO.Ports.Handshake.None;
            port.DataBits = TiendaComun.UsuarioData.BDatos;
            port.PortName = TiendaComun.UsuarioData.Puerto;
            // Starting at "1" means that if Open throws before anything is read, the length test
            // in the catch fails and tCantidad is left untouched.
            string SerialIn = "1";
            try
            {

                //Abro la comunicacion  
                port.Open();
                do
                {
                    SerialIn = port.ReadExisting();
                } while (SerialIn == "");
                
                port.Close();

                // Readings of 7 characters or fewer are discarded without changing the quantity.
                if (SerialIn != "" && SerialIn.Length > 7)
                {
                    SerialIn = SerialIn.Substring(0, 7).Replace(".", ",");
                    SerialIn = decimal.Parse(SerialIn).ToString();
                    this.tCantidad.Text = SerialIn;
                }

            }
            catch
            {
                // If the exception came after data was read, the same conversion is attempted
                // again here, and the port is disposed.
                if (SerialIn != "" && SerialIn.Length > 7)
                {
                    SerialIn = SerialIn.Substring(0, 7).Replace(".", ",");
                    SerialIn = decimal.Parse(SerialIn).ToString();
                    this.tCantidad.Text = SerialIn;
                }
                port.Dispose();
            }



        }


        private void AgrupaLineas()
        {
        }

        private void RecalculaOfertas2()
        {

            
            try
            {
                // An empty ticket returns immediately; any exception in this method is shown in a
                // message box with its full text.
                if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count < 1)
                    return;

                TiendaDatos.OfertasDS ds = new TiendaDatos.OfertasDS();

                // The header row is taken from the binding source's current item.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                int acumCantidad = 0;


                int fila=0;
                
                bool encontrado = false;
                decimal precioAnterior = 0;
                string codoferta="";


                if (encontrado)
                    RecalculaOfertas2();

               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Loads the offers for the line's article and trimmed warehouse, and uses the first one's
        /// sale quantity and code. It returns true when the line quantity is not an exact multiple
        /// of the offer quantity, e.g. 7 with an offer of 3 leaves 1 and returns true, while 6
        /// returns false. An empty offer table makes the [0] index throw, and an offer quantity of
        /// 0 throws at the division.
        /// </summary>
        private bool MeterLineas(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual)
        {
            OfertasDS lasOfertas = new OfertasDS();
            OfertasCN.CargaOfertasArticulo(lasOfertas, lineaActual.AlbCliLinea_CodArticulo, lineaActual.AlbCliLinea_CodAlmacen.Trim());


            decimal cantOferta = lasOfertas.ERP_OFERTAS[0].oferta_cantVenta;
            string codOferta = lasOfertas.ERP_OFERTAS[0].oferta_codVenta;
            bool egual = false;

            int iContador = 0;
            decimal diferencia = lineaActual.AlbCliLinea_Cantidad - cantOferta;
            decimal division = Math.Truncate(diferencia / cantOferta);

            for (iContador = 0; iContador < division; iContador++)
            {
            }

          

            decimal resto = lineaActual.AlbCliLinea_Cantidad%cantOferta;
            if (resto>0)
            {
                egual = true;
            }
            // Applies the offer data to the line using its current price and the offer quantity.
            // AcceptChanges then marks the row as unchanged in its DataSet.
            ProductoCN.InsertaDatosEnAlbaranClienteTPVOferta(lineaActual.AlbCliLinea_CodArticulo, lineaActual, 
            albaranCliente_CodClienteTextBox.Text ,lineaActual.AlbCliLinea_Precio, cantOferta);

           
            lineaActual.AcceptChanges();
            
            return egual;
        }

        private void frmGenTicketTactil2_Layout(object sender, LayoutEventArgs e)
        {
        }


       
        /// <summary>
        /// In touch mode the window is maximised and cannot be minimised or resized from the
        /// caption buttons. DoEvents lets the layout settle, so the panel widths stored next are
        /// the final ones before the families are loaded. Then the first visible column of the last
        /// grid row gets focus with its editor open, and the caption shows the cashier's
        /// description.
        /// </summary>
        private void frmGenTicketTactil2_Shown(object sender, EventArgs e)
        {
            if (modo_tactil)
            {
                this.WindowState = FormWindowState.Maximized;
                MinimizeBox = false;
                MaximizeBox = false;
            }
            Application.DoEvents();
            largo_panel = panel5.Width;
            largo_familia = panFamilias.Width;
             
            CargarFamilias();
            
            GridView myGridView = this.gridView1;
            GridControl grid = myGridView.GridControl;
            this.gridView1.Focus();
            // Focus the first visible column in the last row.
            myGridView.FocusedColumn = myGridView.VisibleColumns[0];
            myGridView.FocusedRowHandle = myGridView.RowCount-1;
            myGridView.ShowEditor();

            this.Text = tDescCajero.Text;
           
        }

 
 
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns the Tag text of the checked tariff button 1–6. radioButton7 yields an empty
        /// string, and no checked button yields "PVP1". The Tags of buttons 1–6 must be set, since
        /// ToString is called on them.
        /// </summary>
        private string que_tarifa()
        {
            if (radioButton1.Checked)
                return radioButton1.Tag.ToString();
            else if (radioButton2.Checked)
                return radioButton2.Tag.ToString();
            else if (radioButton3.Checked)
                return radioButton3.Tag.ToString();
            else if (radioButton4.Checked)
                return radioButton4.Tag.ToString();
            else if (radioButton5.Checked)
                return radioButton5.Tag.ToString();
            else if (radioButton6.Checked)
                return radioButton6.Tag.ToString();
            else if (radioButton7.Checked)
                return "";
            else
                return "PVP1";
        }
        /// <summary>
        /// Numeric form of the selected tariff; radioButton7 or no selection both give 1.
        /// </summary>
        private int que_tarifa_numero()
        {
            if (radioButton1.Checked)
                return 1;
            else if (radioButton2.Checked)
                return 2;
            else if (radioButton3.Checked)
                return 3;
            else if (radioButton4.Checked)
                return 4;
            else if (radioButton5.Checked)
                return 5;
            else if (radioButton6.Checked)
                return 6;
            
            else
                return 1;
        }
        /// <summary>
        /// Entering textBox2 launches the Windows touch keyboard, TabTip.exe, from the fixed Common
        /// Files ink folder.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {

            string ProgramFilesx86Path = @"C:\Program Files\Common Files\Microsoft Shared\ink";
            string TabTipPath = System.IO.Path.Combine(ProgramFilesx86Path, "TabTip.exe");

            System.Diagnostics.Process.Start(TabTipPath);
        }


 

        private void btncajon_Click(object sender, EventArgs e)
        {

        }


        private void radioButtonvarios_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toggles barcode mode by hand. Turning it on clears the box, shows panelbarras and
        /// focuses the box. Turning it off hides the panel.
        /// </summary>
        private void radioButtonbarras_Click(object sender, EventArgs e)
        {
            if (!radioButtonbarras.Checked)
            {
                edtbarras.Text = "";
                radioButtonbarras.Checked = true;
                panelbarras.Visible = true;
                edtbarras.Focus();
            }
            else
            {
                panelbarras.Visible = false ;
                radioButtonbarras.Checked = false;
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard prefilled with the current code. On OK it runs the same
        /// validate-then-add pair as the Enter key in edtbarras_KeyUp. If the code is rejected or
        /// the keyboard is cancelled, focus returns to the box with its text selected.
        /// </summary>
        private void button3_Click_4(object sender, EventArgs e)
        {
            
            galriVik.Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(edtbarras.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                edtbarras.Text = f.cadena;
                CancelEventArgs arg = new CancelEventArgs();
                edtbarras_Validating(sender, arg);

                if (!arg.Cancel)
                    edtbarras_Validated(sender, new EventArgs());
                else
                {
                    edtbarras.Focus();
                    edtbarras.SelectAll();
                }
            }
            else
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
            f.Dispose();
        }

        /// <summary>
        /// Adds a line for the code in edtbarras, a code edtbarras_Validating has already
        /// normalised and checked. The line gets the till's warehouse, the ticket id as foreign key
        /// and the quantity from tCantidad, then prices for the selected tariff. The box is cleared
        /// afterwards whether or not the product loaded; blank text adds nothing.
        /// </summary>
        private void edtbarras_Validated(object sender, EventArgs e)
        {
            if (edtbarras.Text.Trim() != "")
            {
                if (!this.Validate())
                    return;

                this.elimina_blanco() ;

                ErpProducto  _pr = new ErpProducto();
                _pr.Query.Where(_pr.Query.ProductoCodigo.Equal(edtbarras.Text.Trim()));
                if (_pr.Query.Load())
                {
               
                    ErpAlbaranClienteLineas _linea = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();


                    _linea.AlbCliLineaCodArticulo = _pr.ProductoCodigo;
                    _linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    _linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                    _linea.AlbCliLineaAlbaranFk = Ticket_actual.AlbaranClienteId;



                    // decimal.Parse uses the current culture, so the comma separator forced in
                    // tCantidad_KeyPress matters; non-numeric text throws here.
                    _linea.AlbCliLineaCantidad = decimal.Parse(this.tCantidad.Text);
                    TiendaDatos.ProductosDS p = new TiendaDatos.ProductosDS();
                    ProductoCN.CargarProductoCodigo(p, _linea.AlbCliLineaCodArticulo);

                    string tarifa = que_tarifa();
                    ProductoCN.InsertaDatosEnAlbaranClienteTPV(_linea.AlbCliLineaCodArticulo, _linea,
                        this.albaranCliente_CodClienteTextBox.Text, tarifa, TarifasCN.ModoTarifa.Tactil,true);
                    // For products flagged by Obtener_peso_balanza, frmsolicitarpeso asks for a
                    // weight. On OK that weight replaces the quantity and the line is recalculated
                    // at the price already set.
                    if (ProductoCN.Obtener_peso_balanza(_linea.AlbCliLineaCodArticulo) )
                    {
                        frmsolicitarpeso f = new frmsolicitarpeso(_linea.AlbCliLineaPrecioIva.GetValueOrDefault());
                        f.ShowDialog();
                        f.Dispose();
                        if (f.DialogResult == DialogResult.OK)
                        {
                            _linea.AlbCliLineaCantidad = (decimal?)f.cantidad;
                            _linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);

                        }
                    }


			
                    // Prices are re-established and both binding sources rebound before moving to
                    // the last row, so the new line is visible with its final price.
                    EstablecePrecios(Ticket_actual);

                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    bindingSourcelineas.ResetBindings(false);
                    gridView1.MoveLast();
                    this.tCantidad.Text = "1";
                    this.nueva_cant = true;
                    nueva_linea();
                    try
                    {
                        this.escribe_visor(_linea, false);
                    }
                    catch { }
                }
                edtbarras.Text = "";
            }
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }


        }

        /// <summary>
        /// Normalises the typed code through remplaza_asterico and devuelve_cod_articulo_new, where
        /// "-1" means no replacement. The normalised code is written back to the box, so
        /// edtbarras_Validated reads it. Validation is cancelled when the code does not exist or
        /// the product is blocked for sale, which also shows a message. Blank text never cancels.
        /// </summary>
        private void edtbarras_Validating(object sender, CancelEventArgs e)
        {
            if (edtbarras.Text.Trim() != "")
            {
                string codigo = edtbarras.Text.Trim();

                codigo = ProductoCN.remplaza_asterico(codigo, TiendaComun.EmpresaData.LONCODPRODUCTO);
                
                String codigo_nuevo = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(codigo, 1);
                if (codigo_nuevo != "-1")
                    codigo = codigo_nuevo;
                edtbarras.Text = codigo;
                e.Cancel = !(TiendaNegocio.ProductoCN.ExisteCodigo(codigo));


                if (!e.Cancel)
                {
                    ErpProducto _pr1 = new ErpProducto();
                    _pr1.Query.Where(_pr1.Query.ProductoCodigo.Equal(codigo));
                    if (_pr1.Query.Load())
                    {
                        if (_pr1.ProductoBloqueadoVenta.GetValueOrDefault())
                        {
                            mbox.msgbox("El Producto está desactivado para la venta.", false);
                            e.Cancel = true;
                        }


                    }
                }
                else
                {
                    e.Cancel = true;

                }
                

            }
        }

        private void radioButtonbarras_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns focus to the barcode box whenever the form is activated in barcode mode; errors
        /// are ignored.
        /// </summary>
        private void frmGenTicketTactil2_Activated(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonbarras.Checked)
                {
                    edtbarras.Focus();
                    edtbarras.SelectAll();
                }
            }
            catch { }
        }

        /// <summary>
        /// Clicking a tariff button, like the grid click handlers below, hands focus back to the
        /// barcode box in barcode mode, so the next scan lands there.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
        }

        private void dgLineas_Click_1(object sender, EventArgs e)
        {
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
        }

        /// <summary>
        /// Pressing Enter does not move focus, so the Validating/Validated pair is invoked
        /// directly. A rejected code keeps focus in the box with its text selected for correction.
        /// </summary>
        private void edtbarras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CancelEventArgs arg = new CancelEventArgs();
                edtbarras_Validating(sender, arg);

                if (!arg.Cancel)
                    edtbarras_Validated(sender, new EventArgs());
                else
                {
                    edtbarras.Focus();
                    edtbarras.SelectAll();
                }
            }
        }

        private void edtbarras_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
