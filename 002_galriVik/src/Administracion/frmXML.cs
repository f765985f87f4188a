/*
 * Compares the tickets of one till session, read from an XML file, with the customer delivery
 * notes (albaranes) stored in the database for the same till and session, and can create delivery
 * notes in the database for tickets it cannot match. Control runs in order: loading the form lists
 * the tills; Seleccionar loads that till's sessions and enables Cargar tickets; Cargar tickets
 * fills the XML dataset, its two views and the database dataset; F5 Comparar writes differences
 * into the results box; Realizar cambios creates the delivery notes, cash movements and links;
 * Deshacer cambios removes them again. The handlers share the XML dataset, its header and line
 * views, the bound delivery-note dataset, and the list of ids created by the last Realizar cambios
 * run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections.Generic;

using TiendaDatos;

namespace galriVik.Administracion
{
    /// <summary>
    /// Descripción breve de frmXML.
    /// </summary>
    public partial class frmXML : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label1;                                                                                              
        private System.Windows.Forms.DataGridView dgCabXML;
        private System.Windows.Forms.Button bCargar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.ComboBox cbCaja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgLineasBBDD;
        private System.Windows.Forms.DataGridView dgCabBBDD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgLineasXML;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        /// <summary>
        /// Holds the tickets read from the XML file: table 0 is the ticket headers and table 1
        /// their lines, which is the order the views below use.
        /// </summary>
        TicketXMLDS ds = new TicketXMLDS();
        private System.Windows.Forms.BindingSource bindingSource1;
        private CajaDS cajaDS1;
        /// <summary>
        /// Header view over the XML tickets, filtered to the chosen till and session and shown in
        /// dgCabXML.
        /// </summary>
        DataView dvCab = new DataView();
        /// <summary>
        /// Line view over the XML ticket lines; its RowFilter is rewritten to one ticket's lines
        /// before each comparison that reads it.
        /// </summary>
        DataView dvLineas = new DataView();


        /// <summary>
        /// Used only by the undo handler, which loads each created delivery note into it before
        /// deleting it.
        /// </summary>
        private AlbaranClienteDS albDS = new AlbaranClienteDS();
        private System.Windows.Forms.ComboBox cbDetalle;        
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tNumLBBDD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tNumTBBDD;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tNumLXML;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tNumTXML;
        private System.Windows.Forms.Label label6;
        
        /// <summary>
        /// Designer-created dataset behind ERP_ALBCLIENTE_BS, so filling it refreshes both database
        /// grids; the comparison and creation handlers also load lines and cash links into it.
        /// </summary>
        private AlbaranClienteDS albaranClienteDS1;
        private System.Windows.Forms.BindingSource ERP_ALBCLIENTE_BS;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaalbaranfkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaCodArticuloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineamovimientofkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaPrecioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaCantidadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaPrecioIvaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaTotalIvaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteFechaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteSerieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteBaseImpDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteIVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteEjercicioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteCodClienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClientedocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClientecajeroAltaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClientetipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteCajaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteTipoVentaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClientePendienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteImporteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClientedetallecajafkDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tCambios;
        private System.Windows.Forms.Button bDeshacer;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Ids of the delivery notes created by the last Realizar cambios run; Deshacer cambios
        /// walks this list to remove them.
        /// </summary>
        List<int> NA = new List<int>();

        public frmXML()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cajaDS1 with every till and, if any exist, binds the till combo straight to
        /// ERP_CAJA and selects the first one so a value is ready for Seleccionar.
        /// </summary>
        private void frmXML_Load(object sender, System.EventArgs e)
        {
            // Seleccionar starts disabled in the designer; it is switched on here so the user can
            // confirm a till once the list is loaded.
            button2.Enabled = true;
            TiendaNegocio.CajaCN.ObtenerTodasCajas(cajaDS1);
            if (cbCaja.Items.Count > 0)
            {
                cbCaja.DataSource = cajaDS1.ERP_CAJA;
                cbCaja.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Wired in the designer to both CellClick and CellContentClick of the XML header grid, so
        /// any click on a ticket restricts the line view to that ticket's number.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // With no rows there is no current row to read, so the filter is left as it is.
            if(dgCabXML.RowCount > 0)
                if (dgCabXML.CurrentRow.Index != -1)
                    dvLineas.RowFilter = "ticketxml_fk=" + dgCabXML.CurrentRow.Cells["numticket"].Value.ToString();
        }

        /// <summary>
        /// Does nothing when no XML file exists for the chosen till and date; otherwise it replaces
        /// both the XML and the database data shown on the form.
        /// </summary>
        private void bCargar_Click(object sender, System.EventArgs e)
        {
            
            // Builds the file name from the program folder, the till id and the picker's short
            // date with its slashes removed; a short date of the form dd/MM/yyyy becomes ddMMyyyy,
            // so till 3 gives a name of the form 3ddMMyyyy.xml.
            string nombreXML = Application.StartupPath +@"\" + cbCaja.SelectedValue.ToString()+ dtFecha.Value.ToShortDateString().Replace("/", "") + ".xml";
            if (File.Exists(nombreXML))
            {
                //Cargar desde XML                
                ds.Clear();                
                // Clearing first makes the read replace the previous file's rows instead of adding
                // to them.
                ds.ReadXml(nombreXML);

                dvCab.Table = ds.Tables[0];
                // Keeps only headers whose till and session match the two combos; both values come
                // from bound combos, so Seleccionar must have filled cbDetalle before this runs.
                dvCab.RowFilter = "caja_fk=" + cbCaja.SelectedValue.ToString() + " and detallecaja_fk=" + cbDetalle.SelectedValue.ToString();
                dvLineas.Table = ds.Tables[1];
                // Picks the first line filter from whichever header row is current when the file
                // is loaded.
                if (dgCabXML.RowCount > 0)
                    if (dgCabXML.CurrentRow.Index != -1)
                    {
                        dvLineas.RowFilter = "ticketxml_fk=" + dgCabXML.CurrentRow.Cells["numticket"].Value.ToString();
                    }
                dgCabXML.DataSource = dvCab;
                dgLineasXML.DataSource = dvLineas;

                //Cargar de base de datos                
                albaranClienteDS1.Clear();
                // Loads the stored delivery notes for the same till and session into the dataset
                // bound to dgCabBBDD and dgLineasBBDD.
                TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesCajaDetalle(albaranClienteDS1, int.Parse(cbCaja.SelectedValue.ToString()), int.Parse(cbDetalle.SelectedValue.ToString()));
                
                
                //Contadores de registros
                tNumTXML.Text = dvCab.Count.ToString();
                // The header count uses the filtered view, while this line count takes every line
                // row in the XML table, so the two counters can refer to different sets of
                // tickets.
                tNumLXML.Text = ds.Tables[1].Rows.Count.ToString();

                // These counters reflect what the load call put into the bound dataset's header
                // and line tables.
                tNumTBBDD.Text = albaranClienteDS1.ERP_ALBARAN_CLIENTE.Rows.Count.ToString();
                tNumLBBDD.Text = albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Lines of a stored delivery note are only fetched when its header is clicked; the line
        /// grid shows them through the relation named as its DataMember.
        /// </summary>
        private void dgCabBBDD_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (ERP_ALBCLIENTE_BS.Current != null)
            {
                // Reads the typed header row behind the binding source's current item, which is
                // the clicked row in dgCabBBDD.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow current = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)ERP_ALBCLIENTE_BS.Current).Row;

                //Cargar lineas
                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS1, current.albaranCliente_Id);

                //Refrescamos el BS
                this.ERP_ALBCLIENTE_BS.ResetBindings(false);
            }
        }

        /// <summary>
        /// Reports differences without changing data: for each XML ticket it looks up the delivery
        /// note with the same number and appends a message to tCambios for missing lines, missing
        /// cash movement links, mismatched amounts or a missing delivery note.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            pb.Value = 0;
            // The bar has one step per XML ticket row, unfiltered, so it reaches its maximum when
            // the loop ends.
            pb.Maximum = ds.TicketXML.Rows.Count;
            foreach (TicketXMLDS.TicketXMLRow tr in ds.TicketXML)
            {
                pb.Value += 1;
                // Lets the form repaint the progress bar between tickets, since the whole loop
                // runs on the UI thread.
                Application.DoEvents();
                
                
                //El prefiltro se hace con las lineas del xml del ticket actual
                dvLineas.RowFilter = "ticketxml_fk=" + dgCabXML.CurrentRow.Cells["numticket"].Value.ToString();
                //Posicionamos BS de albaranes segun Num Ticket
                ERP_ALBCLIENTE_BS.Position = ERP_ALBCLIENTE_BS.Find("albarancliente_num", tr.NumTicket);
                // Moves the binding source to the delivery note whose number equals the ticket
                // number and takes the typed row at that position.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranRow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)ERP_ALBCLIENTE_BS.Current).Row;

                // A note is taken as the same ticket when both its total and its session id equal
                // the XML values; otherwise the else branch looks for any loaded note with the
                // same total.
                if (albaranRow != null)
                {
                    //Sí coincide el Id_ticket=albaran y numero_documento=id_detallecaja
                    if ((decimal.Parse(tr.Importe) == albaranRow.albaranCliente_Importe) & (int.Parse(tr.DetalleCaja_fk) == albaranRow.albaranCliente_detallecaja_fk))
                    {
                        // Collects the product codes of XML lines with no matching database line,
                        // each followed by a pipe.
                        string lineasAlbaranInexistentes = "";
                        //Comprobar cambios en las lineas
                        bool existeLinea = false;
                        // Each pass reloads the note's lines and checks whether one has the same
                        // product code, quantity and amount, the XML amount being compared with
                        // the line's total including VAT.
                        for(int x=0; x<dvLineas.Count; x++)
                        {
                            TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS1, albaranRow.albaranCliente_Id);
                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lr in albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS)
                            {
                                
                                if (dvLineas[x]["CodProducto"].ToString() == lr.AlbCliLinea_CodArticulo & decimal.Parse(dvLineas[x]["Cantidad"].ToString())==lr.AlbCliLinea_Cantidad & decimal.Parse(dvLineas[x]["Importe"].ToString())==lr.AlbCliLinea_TotalIva)
                                {
                                    existeLinea = true;
                                    break;
                                }
                            }
                            //Comprobar cuales son las lineas inexistentes
                            if(!existeLinea)
                                lineasAlbaranInexistentes+=dvLineas[x]["CodProducto"].ToString() + "|";
                            
                            string[] lin;
                            // Split on a trailing-pipe list gives one extra empty element: an
                            // empty string splits to one element, upper bound 0, while "A|B|"
                            // gives three, upper bound 2, so a bound above 0 means at least one
                            // code was recorded.
                            if (lineasAlbaranInexistentes.Split(char.Parse("|")).GetUpperBound(0) > 0)
                            {
                                lin = lineasAlbaranInexistentes.Split(char.Parse("|"));
                                // Stopping below the upper bound skips the empty element left
                                // after the final pipe, so "A|B|" writes two messages.
                                for (int z = 0; z < lin.GetUpperBound(0); z++)
                                {
                                    tCambios.Text += "Linea inexistente en albaran " + albaranRow.albaranCliente_Num.ToString() + ": IDLinea->" + lin[z] + "\r\n";
                                }                                  
                            }
                            else //Comprueba los movcaja
                            {

                                // Runs only when no line code has been recorded, and checks that
                                // every cash link of the delivery note points at an existing cash
                                // movement.
                                string lineasMovCajaInexistentes = "";
                                bool existeMovCaja = false;
                                // Loads the note's links to cash movements into the shared
                                // dataset, then the movements themselves into a fresh MovCajaDS
                                // used only for this check.
                                TiendaNegocio.AlbaranClienteCN.cargarDatosMovCajaTickect(albaranClienteDS1, albaranRow.albaranCliente_Id);
                                MovCajaDS movcajasDS = new MovCajaDS();
                                TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS1, movcajasDS, albaranRow.albaranCliente_Id);
                                // For each link, searches the loaded movements for one whose id
                                // equals the link's movement key.
                                foreach (AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow mc in albaranClienteDS1.ERP_ALB_CLIENTE_MOV_CAJA)
                                {
                                    foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow mr in movcajasDS.ERP_MOVIMIENTO_CAJA)
                                    {
                                        if (mc.albCliCaja_movimiento_fk == mr.movCaja_id )
                                        {
                                            existeMovCaja = true;
                                            break;
                                        }
                                    }
                                   
                                    // Unmatched movement keys build a pipe-terminated list read
                                    // with the same upper-bound rule as the line list above.
                                    if (!existeMovCaja)
                                        lineasMovCajaInexistentes += mc.albCliCaja_movimiento_fk.ToString() + "|";

                                    if (lineasMovCajaInexistentes.Split(char.Parse("|")).GetUpperBound(0) > 0)
                                    {
                                        string[] lin2 = lineasMovCajaInexistentes.Split(char.Parse("|"));
                                        for (int z = 0; z < lin2.GetUpperBound(0); z++)
                                        {
                                            tCambios.Text += "Linea inexistente en mov_alb_cli " + albaranRow.albaranCliente_Num.ToString() + ": IDLinea->" + lin2[z] + "\r\n";
                                        }
                                    }
                                   
                                }
                            }
                        }
                    }
                    else
                    {
                        //Probar que el ticket coincide con el albaran pero tienen distinto id_detallecaja
                        bool imagualan = false;
                        // Ids of database lines that have no matching XML line, pipe-terminated
                        // like the lists above.
                        string lineasInexistentes = "";
                        bool existeLinea = false;
                        // Walks every loaded delivery note and reacts to each one whose total
                        // equals the XML ticket's total.
                        foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow ac in albaranClienteDS1.ERP_ALBARAN_CLIENTE)
                        {
                            if (ac.albaranCliente_Importe == decimal.Parse(tr.Importe))
                            {
                                // Lines are loaded by the id of the row found by ticket number,
                                // and the inner loop stops at the first XML line matching code,
                                // quantity and amount.
                                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS1, albaranRow.albaranCliente_Id);
                                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lr in albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS)
                                {

                                    for (int x = 0; x < dvLineas.Count; x++)
                                    {
                                        if (dvLineas[x]["CodProducto"].ToString() == lr.AlbCliLinea_CodArticulo & decimal.Parse(dvLineas[x]["Cantidad"].ToString()) == lr.AlbCliLinea_Cantidad & decimal.Parse(dvLineas[x]["Importe"].ToString()) == lr.AlbCliLinea_TotalIva)
                                        {
                                            existeLinea = true;
                                            break;
                                        }
                                    }
                                    if (!existeLinea)
                                        lineasInexistentes += lr.AlbCliLinea_Id.ToString() + "|";
                                }
                                // Compares the upper bound of the collected id list with the
                                // number of loaded line rows; with three loaded rows all recorded,
                                // "1|2|3|" splits to four elements, upper bound 3, and the flag is
                                // set.
                                if (lineasInexistentes.Split(char.Parse("|")).GetUpperBound(0) == albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count)
                                {
                                    imagualan = true;
                                }
                            }
                        }

                        // When no loaded note set the flag, the ticket is reported as one that
                        // needs a new delivery note.
                        if (!imagualan)
                            tCambios.Text += "Albaran Num=Ticket Num pero importes<>. Se debe crear albaran. Ticket Num: " + tr.NumTicket + "\r\n";
                    }


                }
                else
                {
                    // Reached when the typed row read from the binding source is null; the ticket
                    // number is written for the user to review.
                    tCambios.Text += "Ticket inexistente. ¿que hacemos?. Ticket Num: " + tr.NumTicket + "\r\n";
                }

             
            }
        }

        /// <summary>
        /// Attached to the panel's Click event in the designer and has no body.
        /// </summary>
        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats the matching done by F5 Comparar without writing messages, and for tickets that
        /// reach the branch reported as needing a delivery note it creates and saves a delivery
        /// note, its lines, a cash movement and the link between them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pb.Maximum = ds.TicketXML.Rows.Count;
            pb.Value = 0;

            // The undo list is emptied at the start, so Deshacer cambios only reverses what the
            // latest run created.
            NA.Clear();
            foreach (TicketXMLDS.TicketXMLRow tr in ds.TicketXML)
            {
                pb.Value += 1;
                Application.DoEvents();
                

                //El prefiltro se hace con las lineas del xml del ticket actual
                dvLineas.RowFilter = "ticketxml_fk=" + dgCabXML.CurrentRow.Cells["numticket"].Value.ToString();
                //Posicionamos BS de albaranes segun Num Ticket
                ERP_ALBCLIENTE_BS.Position = ERP_ALBCLIENTE_BS.Find("albarancliente_num", tr.NumTicket);
                // Finds the delivery note by ticket number in the same way as the comparison
                // handler.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranRow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)ERP_ALBCLIENTE_BS.Current).Row;

                if (albaranRow != null)
                {
                    //Sí coincide el Id_ticket=albaran y numero_documento=id_detallecaja
                    if ((decimal.Parse(tr.Importe) == albaranRow.albaranCliente_Importe) & (int.Parse(tr.DetalleCaja_fk) == albaranRow.albaranCliente_detallecaja_fk))
                    {
                        // Same line and cash-movement checks as in the comparison handler; here
                        // they do not change data.
                        string lineasAlbaranInexistentes = "";
                        //Comprobar cambios en las lineas
                        bool existeLinea = false;
                        for (int x = 0; x < dvLineas.Count; x++)
                        {
                            TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS1, albaranRow.albaranCliente_Id);
                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lr in albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS)
                            {

                                if (dvLineas[x]["CodProducto"].ToString() == lr.AlbCliLinea_CodArticulo & decimal.Parse(dvLineas[x]["Cantidad"].ToString()) == lr.AlbCliLinea_Cantidad & decimal.Parse(dvLineas[x]["Importe"].ToString()) == lr.AlbCliLinea_TotalIva)
                                {
                                    existeLinea = true;
                                    break;
                                }
                            }
                            //Comprobar cuales son las lineas inexistentes
                            if (!existeLinea)
                                lineasAlbaranInexistentes += dvLineas[x]["CodProducto"].ToString() + "|";

                            if (lineasAlbaranInexistentes.Split(char.Parse("|")).GetUpperBound(0) > 0)
                            {
                            }
                            else //Comprueba los movcaja
                            {

                                string lineasMovCajaInexistentes = "";
                                bool existeMovCaja = false;
                                TiendaNegocio.AlbaranClienteCN.cargarDatosMovCajaTickect(albaranClienteDS1, albaranRow.albaranCliente_Id);
                                MovCajaDS movcajasDS = new MovCajaDS();
                                TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS1, movcajasDS, albaranRow.albaranCliente_Id);
                                foreach (AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow mc in albaranClienteDS1.ERP_ALB_CLIENTE_MOV_CAJA)
                                {
                                    foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow mr in movcajasDS.ERP_MOVIMIENTO_CAJA)
                                    {
                                        if (mc.albCliCaja_movimiento_fk == mr.movCaja_id)
                                        {
                                            existeMovCaja = true;
                                            break;
                                        }
                                    }

                                    if (!existeMovCaja)
                                        lineasMovCajaInexistentes += mc.albCliCaja_movimiento_fk.ToString() + "|";

                                    if (lineasMovCajaInexistentes.Split(char.Parse("|")).GetUpperBound(0) > 0)
                                    {
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        //Probar que el ticket coincide con el albaran pero tienen distinto id_detallecaja
                        bool imagualan = false;
                        // From here to the creation branch the checks match the else branch of the
                        // comparison handler; when the flag stays false, the ticket is saved as a
                        // new delivery note.
                        string lineasInexistentes = "";
                        bool existeLinea = false;
                        foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow ac in albaranClienteDS1.ERP_ALBARAN_CLIENTE)
                        {
                            if (ac.albaranCliente_Importe == decimal.Parse(tr.Importe))
                            {
                                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS1, albaranRow.albaranCliente_Id);
                                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lr in albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS)
                                {

                                    for (int x = 0; x < dvLineas.Count; x++)
                                    {
                                        if (dvLineas[x]["CodProducto"].ToString() == lr.AlbCliLinea_CodArticulo & decimal.Parse(dvLineas[x]["Cantidad"].ToString()) == lr.AlbCliLinea_Cantidad & decimal.Parse(dvLineas[x]["Importe"].ToString()) == lr.AlbCliLinea_TotalIva)
                                        {
                                            existeLinea = true;
                                            break;
                                        }
                                    }
                                    if (!existeLinea)
                                        lineasInexistentes += lr.AlbCliLinea_Id.ToString() + "|";
                                }
                                if (lineasInexistentes.Split(char.Parse("|")).GetUpperBound(0) == albaranClienteDS1.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count)
                                {
                                    imagualan = true;
                                }
                            }
                        }

                        if (!imagualan)
                        {
                            //Crear albaran + movcaja
                            CajaDS cds = new CajaDS();
                            // Loads the till and the session named in the XML ticket; the new rows
                            // read the opening cashier, the cash-sale customer code and the
                            // warehouse from their first rows.
                            TiendaNegocio.CajaCN.CargarCaja(cds, int.Parse(tr.Caja_fk));
                            TiendaNegocio.CajaCN.RecuperarDetallesCaja(cds, int.Parse(tr.DetalleCaja_fk));

                            // A fresh dataset holds only the rows created for this ticket, so
                            // index 0 of its header table is always the new note.
                            AlbaranClienteDS ads = new AlbaranClienteDS();
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow fAlb = ads.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
                            fAlb.albaranCliente_Activo = true;
                            fAlb.albaranCliente_albaranPagado = true;
                            fAlb.albaranCliente_albProv = "";
                            fAlb.albaranCliente_arqueado = false;
                            // Base amount is the ticket total divided by the parsed factor; with a
                            // comma as decimal separator this is 1.16, so a total of 11.60 gives a
                            // base of 10.00.
                            fAlb.albaranCliente_BaseImp = decimal.Parse(tr.Importe) / decimal.Parse("1,16");
                            fAlb.albaranCliente_Caja = int.Parse(tr.Caja_fk);
                            fAlb.albaranCliente_cajeroAlta = cds.ERP_CAJA_DETALLE[0].detallaCaja_CajeroApertura;
                            fAlb.albaranCliente_CodCliente = cds.ERP_CAJA[0].caja_codclientecontado;
                            fAlb.albaranCliente_detallecaja_fk = int.Parse(tr.DetalleCaja_fk);
                            // Year, creation date and document date all come from the date picker,
                            // so the new note carries the date chosen for the XML file.
                            fAlb.albaranCliente_Ejercicio = dtFecha.Value.Year.ToString();
                            fAlb.albaranCliente_factCondPago_fk = "2";
                            fAlb.albaranCliente_falta = dtFecha.Value;
                            fAlb.albaranCliente_Fecha = dtFecha.Value;
                            fAlb.albaranCliente_Importe = decimal.Parse(tr.Importe);
                            fAlb.albaranCliente_IVA = decimal.Parse("16");
                            // Keeping the ticket number as the note number lets a later Find on
                            // albarancliente_num locate this note.
                            fAlb.albaranCliente_Num = int.Parse(tr.NumTicket);
                            fAlb.albaranCliente_observacion = "Creado desde XML";
                            fAlb.albaranCliente_Pendiente = 0;
                            fAlb.albaranCliente_Serie = "TI";
                            fAlb.albaranCliente_tipo = 1;
                            fAlb.albaranCliente_TipoVenta = 1;
                            fAlb.albaranCliente_totalCobrar = decimal.Parse(tr.Importe);


                            // The header is added before its lines so each line can take the
                            // header's id from the row already in the table.
                            ads.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(fAlb);

                            //Datos dependientes
                            //Lineas

                            
                            for (int x = 0; x < dvLineas.Count; x++)
                            {
                                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lFila = ads.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                                lFila.AlbCliLinea_albaran_fk = fAlb.albaranCliente_Id;
                                lFila.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(cds.ERP_CAJA[0].caja_almacen);
                                lFila.AlbCliLinea_Cantidad = decimal.Parse(dvLineas[x]["Cantidad"].ToString());
                                lFila.AlbCliLinea_CodAlmacen = cds.ERP_CAJA[0].caja_almacen;
                                lFila.AlbCliLinea_CodArticulo = dvLineas[x]["CodProducto"].ToString();
                                lFila.AlbCliLinea_DctoLineal = decimal.Parse("0");
                                lFila.SetAlbCliLinea_idLineaOfertaNull();
                                lFila.AlbCliLinea_PorcIVA = decimal.Parse("16");
                                // Unit price is the XML amount divided by the quantity, rounded to
                                // four decimals: 7.50 for 3 units gives 2.5000.
                                lFila.AlbCliLinea_Precio = Math.Round(decimal.Parse(dvLineas[x]["Importe"].ToString()) / decimal.Parse(dvLineas[x]["Cantidad"].ToString()),4);
                                // Continuing the example, 2.5000 times 1.16 rounds to 2.90 with
                                // VAT, the VAT share is 0.40, and the line total without VAT is 3
                                // times 2.5000, 7.50.
                                lFila.AlbCliLinea_PrecioIva = Math.Round(lFila.AlbCliLinea_Precio * 1.16m,2);
                                lFila.AlbCliLinea_CuotaIva = lFila.AlbCliLinea_PrecioIva - lFila.AlbCliLinea_Precio;
                                lFila.AlbCliLinea_prodDescripcion = TiendaNegocio.ProductoCN.ProductoToString(dvLineas[x]["CodProducto"].ToString());
                                lFila.AlbCliLinea_Total = lFila.AlbCliLinea_Cantidad * lFila.AlbCliLinea_Precio;
                                
                                ads.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(lFila);

                            }

                            //MovCaja
                            MovCajaDS movEfectivoDS = new MovCajaDS();

                            // Records the whole ticket total as one cash payment with no change
                            // given.
                            MovCajaDS.ERP_MOVIMIENTO_CAJARow mefec = movEfectivoDS.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();


                            mefec.movCaja_detalleCaja_fk = int.Parse(tr.DetalleCaja_fk);
                            mefec.movCaja_arqueo = true;
                            mefec.movCaja_caja_fk = int.Parse(tr.Caja_fk);
                            mefec.movCaja_cantidadEntregada = decimal.Parse(tr.Importe);
                            mefec.movCaja_fpagoNombre = "Efectivo";
                            mefec.movCaja_CodCliente = int.Parse(cds.ERP_CAJA[0].caja_codclientecontado);
                            // Document reference of the form TI\ticket number\year, using the same
                            // series as the note.
                            mefec.movCaja_Doc = "TI" + @"\" + tr.NumTicket + @"\" + dtFecha.Value.Year.ToString();
                            mefec.movCaja_TipoDoc = 2;
                            mefec.movCaja_cantidadCambio = 0;
                            mefec.movCaja_observacion = "VENTA";
                            // Amount kept is handed over minus change; with change fixed at 0 it
                            // equals the ticket total.
                            mefec.movCaja_cantidad = mefec.movCaja_cantidadEntregada - mefec.movCaja_cantidadCambio;
                            mefec.movCaja_tipo = 1;
                            mefec.movCaja_CodCajero = cds.ERP_CAJA_DETALLE[0].detallaCaja_CajeroApertura;
                            mefec.movCaja_ejercicio = dtFecha.Value.Year.ToString();
                            mefec.movCaja_fCreacion = dtFecha.Value;
                            mefec.movCaja_Fecha = dtFecha.Value.ToShortDateString();
                            mefec.movCaja_hora = dtFecha.Value.ToShortTimeString();
                            mefec.movCaja_fpago_fk = 1;
                            movEfectivoDS.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(mefec);

                            //Relacion alb_cliente
                            AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow c = ads.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                            // Link row tying the new note to the new cash movement by their
                            // in-memory ids, using the same payment key as the movement.
                            c.fPago_fk = 1;
                            c.albaranCliente_fk = ads.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                            c.albCliCaja_cantidad = mefec.movCaja_cantidad;
                            c.albCliCaja_fecha = DateTime.Now;
                            c.albCliCaja_movimiento_fk = mefec.movCaja_id;
                            ads.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(c);


                            //Guardar Todo
                            TiendaNegocio.MovimientoCajaCN.ProcesarEntregaTicket(ads, movEfectivoDS, TiendaComun.EmpresaData.Empresa);
                            // After the save, the customer's pending balance is raised by the
                            // amount to collect; Deshacer cambios subtracts the same amount again.
                            TiendaNegocio.ClienteCN.ActualizarPendienteCliente(fAlb.albaranCliente_CodCliente, fAlb.albaranCliente_totalCobrar);

                            //Me lo guardo para deshacer
                            NA.Add(ads.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            
                        }
                    }


                }


            }

 
        }

        /// <summary>
        /// Reverses each delivery note recorded by the last Realizar cambios run: lowers the
        /// customer's pending balance by the note's amount to collect, deletes its cash movements
        /// if it has any, then deletes the note itself.
        /// </summary>
        private void bDeshacer_Click(object sender, EventArgs e)
        {
            foreach (int id in NA)
            {
                // The note is read back from the database into the shared albDS by the id stored
                // at creation time.
                TiendaNegocio.AlbaranClienteCN.CargarAlbaran(albDS, id);
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb = albDS.ERP_ALBARAN_CLIENTE[0];
                //Restar el importe a pendiente de cliente
                TiendaNegocio.ClienteCN.ActualizarPendienteCliente(alb.albaranCliente_CodCliente, -1 * alb.albaranCliente_totalCobrar);

                //Eliminar los movimientos del albaran
                if (TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos(alb.albaranCliente_Id))
                {
                    // The movements are fetched through the note's links, marked deleted and saved
                    // as one batch before the note is removed.
                    MovCajaDS mcds = new MovCajaDS();

                    //Obtenemos los movimientos del albaran
                    TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albDS, mcds, alb.albaranCliente_Id);

                    // Eliminamos los movimientos
                    foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow mc in mcds.ERP_MOVIMIENTO_CAJA)
                    {
                        mc.Delete();
                    }

                    //Guardar eliminación de los movimientos
                    TiendaNegocio.MovimientoCajaCN.ActualizarDatos(mcds);
                }
                //Eliminar el albaran
                alb.Delete();
                // Saves the note's deletion through the business layer, passing
                // mainSGI.DependActual.
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albDS, mainSGI.DependActual);

 
            }
        }

        /// <summary>
        /// Confirms the till choice: loads its sessions into cajaDS1, binds the session combo to
        /// them and enables Cargar tickets; the till combo is then locked so the chosen session
        /// stays consistent with the till.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            cbDetalle.Enabled = true;
            bCargar.Enabled = true;
            if (cbCaja.SelectedIndex != -1)
            {
                // Uses the selected till's id to fetch its sessions into the same dataset that
                // already holds the tills.
                TiendaNegocio.CajaCN.ObtenerDetallesCaja(cajaDS1,(int)cbCaja.SelectedValue);
                cbDetalle.DataSource = cajaDS1.ERP_CAJA_DETALLE;
                // Each session is listed by its opening date while the combo's value is the
                // session id, which Cargar tickets uses to filter XML headers and load delivery
                // notes.
                cbDetalle.DisplayMember = "detallecaja_fApertura";
                cbDetalle.ValueMember = "detallecaja_id";
            }
            cbCaja.Enabled = false;
           
        

        }

      
    }
}
