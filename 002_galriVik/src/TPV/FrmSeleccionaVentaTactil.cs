/*
 * Lists the sales of a till in a touch-screen grid and lets the cashier pick one, start a return
 * on it, or reprint it. The constructor stores the till and cashier. Load resolves the till's
 * current detail id and fills the grid through recarga, which queries the sales collection using
 * the two filter combos, the number box and the client text. Accepting a row or confirming a
 * return sets the public fields and closes the dialog with OK, so the caller reads seleccionado,
 * modo and the return fields afterwards. Printing keeps the form open and either prints a ticket
 * or opens a report preview.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using ControlFormulario;
using galriVik.Informes;
using DevExpress.XtraReports.UI;
using System.Security.AccessControl;
using System.Security.Policy;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using galriVik.Informes2.FacturaCliente;
using inf01_albaran_venta_valorado = galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado;

namespace galriVik.TPV
{
    /// <summary>
    /// Callers should check DialogResult first: seleccionado and the return fields are only
    /// meaningful after an OK close, and modo tells which of the two flows produced it.
    /// </summary>
    public class FrmSeleccionaVentaTactil : FormBase
    {

        /// <summary>
        /// With this constructor id_caja stays -1 and m_sCodCajero stays null, and Load passes both
        /// to the till detail lookup.
        /// </summary>
        public FrmSeleccionaVentaTactil()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// AlbaranClienteId of the chosen row, read from the hidden Id column; -1 until a row is
        /// accepted, a return is confirmed or a print is started.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Cashier code used only for the current till detail lookup in Load.
        /// </summary>
        string m_sCodCajero;
        /// <summary>
        /// Read in editcodclt_KeyUp: when true, Enter there does not trigger validation, and the
        /// flag is cleared by that key or any other key.
        /// </summary>
        bool para_tabulador = false;
        /// <summary>
        /// Till id used for the detail lookup, as a query filter and to load the ErpCaja whose code
        /// goes on printed tickets.
        /// </summary>
        private int id_caja = -1;
        /// <summary>
        /// detalleCaja_id of the till's current detail, set in Load and passed to every reload as a
        /// filter.
        /// </summary>
        private int detalle = -1;

        /// <summary>
        /// 0 when a row was simply accepted, 1 when a return was confirmed in FrmDevolucionTactil;
        /// only in case 1 do the four fields below carry data.
        /// </summary>
        public int modo = 0;
        /// <summary>
        /// These four values are copied from FrmDevolucionTactil after it closes with OK; otherwise
        /// they keep their initial values.
        /// </summary>
        public int sub_devolucion = 0;
        public ErpVistaDevolucionCollection devoluciones = new ErpVistaDevolucionCollection();
        public string concepto = "";
        public int tipo_rectifica = 0;


        /// <summary>
        /// Main entry point: stores the till and cashier that Load needs before the first query.
        /// </summary>
        public FrmSeleccionaVentaTactil(int _caja, string cajero)
        {
            InitializeComponent();

            id_caja = _caja;
            m_sCodCajero = cajero;
        }

        /// <summary>
        /// comboBoxTipo is set to index 0 ("Sección Actual") and detalle is resolved before the
        /// first refresh, because recarga sends both to the query.
        /// </summary>
        private void FrmSeleccionaVentaTactil_Load(object sender, EventArgs e)
        {
            comboBoxTipo.SelectedIndex = 0;

            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow o1 = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(m_sCodCajero, id_caja);
            detalle = o1.detalleCaja_id;

            refrescar_grid();
        }

        /// <summary>
        /// Rebuilds the grid from the database using the current filter values; every refresh path
        /// ends here.
        /// </summary>
        private void recarga()
        {
            // Validate commits any pending editor input, so editnum.Text and edtdescrip.Text hold
            // what the user typed before they are read.
            this.Validate();
            // QueryReset clears the previous query state so each reload starts from an empty
            // collection.
            erpAlbaranClienteCollection1.QueryReset();


            erpAlbaranClienteCollection1.CustomCargaAlbaranesTPVClienteTactil(comboBoxTipo.SelectedIndex, id_caja, detalle, comboBoxdoc.SelectedIndex, int.Parse(editnum.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands), edtdescrip.Text.Trim());
            // ResetBindings(false) tells the bound grid that the list content changed while the
            // schema stayed the same.
            bindingSource1.ResetBindings(false);
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the DevExpress column chooser so hidden columns such as Pendiente or Cód Cliente
        /// can be shown.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The guard requires loaded rows, rows visible in the grid and at least one selected row.
        /// The id is then read from the focused row. The Id column has no display format, so its
        /// display text is a plain integer.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                // Resets the mode so the caller treats the result as a plain selection and ignores
                // the return fields.
                modo = 0;
                // Setting DialogResult on a modal form closes it and returns OK to the caller's
                // ShowDialog.
                DialogResult = DialogResult.OK;
            }
            else
                mbox.msgbox("Venta No seleccionada", false);

        }

        /// <summary>
        /// Keyboard shortcuts for the touch form. Escape closes the form. Enter accepts unless
        /// comboBoxTipo has focus, so Enter can still confirm a choice in that combo. The tguarda
        /// key accepts only without Ctrl. The texporta key starts a return and the timprime key
        /// prints.
        /// </summary>
        private void FrmSeleccionaVentaTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();

            }
            if (e.KeyCode == Keys.Return && !comboBoxTipo.Focused)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tguarda && e.Control == false) { e.Handled = true; bAceptar_Click(sender, e); }

            // From here on every key is marked handled, whether or not it matched a shortcut.
            e.Handled = true;
            if (e.KeyCode == KeyData.texporta) { btnexportar_Click(sender, new EventArgs()); e.Handled = true; }
            if (e.KeyCode == KeyData.timprime) { btnimprimir_Click(sender, new EventArgs()); e.Handled = true; }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }

        /// <summary>
        /// Colours only the Pendiente cell, comparing the pending amount with the total to collect.
        /// For example, with a total of 50.00: pending 50.00 gives red (nothing paid), pending
        /// 20.00 gives yellow (partly paid), and pending 0 keeps the default colour (fully paid).
        /// Both values are parsed from their "n2" display text; decimal.Parse's default style
        /// accepts the group separators that formatting adds.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colalbaranCliente_Pendiente)
            {
                // Any parse failure, such as an empty cell, is swallowed and the cell keeps its
                // default appearance.
                try
                {
                    decimal pendiente = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal total = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));

                    if (pendiente == total && pendiente!=0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if(pendiente!=total && pendiente !=0) e.Appearance.BackColor = Color.Yellow;
                }
                catch
                {
                }
            }
        }

        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {

        }

        private void btnfiltrar_MouseClick(object sender, MouseEventArgs e)
        {
            refrescar_grid();
        }

        /// <summary>
        /// Single refresh entry point used by Load, the filter button and validation.
        /// </summary>
        private void refrescar_grid()
        {
            recarga();
        }

        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            bAceptar_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Enter (unless para_tabulador is set) forces validation, which raises Validated and
        /// reloads. Every key is marked handled.
        /// </summary>
        private void editcodclt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !para_tabulador)
            {
                e.Handled = true;
                this.Validate();

            }
            else
                para_tabulador = false;

            e.Handled = true;
        }

        /// <summary>
        /// Reloads with the validated input and moves focus to the grid so keyboard shortcuts act
        /// on the results.
        /// </summary>
        private void editcodclt_Validated(object sender, EventArgs e)
        {
            refrescar_grid();
            gridControl1.Focus();

        }



        private void comboBoxTarifa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores this form's name for the current user as maximized through DBHelperBusiness;
        /// restoring removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// On screens less than 1000 pixels high the form is forced to maximized, whatever window
        /// state it had when shown.
        /// </summary>
        private void FrmSeleccionaAlbaran_Shown(object sender, EventArgs e)
        {
            float height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (height < 1000) { WindowState = FormWindowState.Maximized; }
        }

        /// <summary>
        /// Starts a return for the focused sale, using the same guard as accepting. If
        /// FrmDevolucionTactil closes with OK, its results are copied into the public fields with
        /// modo = 1 and this dialog closes with OK. On cancel the form stays open. The child form
        /// is disposed in both cases.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int albaran_id = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));

                FrmDevolucionTactil f = new FrmDevolucionTactil(albaran_id);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    modo = 1;
                    seleccionado = albaran_id;
                    sub_devolucion = f.modo;
                    devoluciones = f.devolucion;
                    concepto = f.concepto;
                    tipo_rectifica = f.tipo_retifica;
                    DialogResult = DialogResult.OK;
                }
                f.Dispose();
            }
            else
                mbox.msgbox("Venta No seleccionada", false);
        }

        /// <summary>
        /// Reprints the focused sale without closing the form; seleccionado is updated as a side
        /// effect. The sale and the till are loaded first because the till code goes on tickets. If
        /// impalbliq.cfg exists, the user chooses the output device and the number of copies;
        /// otherwise a single ticket is printed directly.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));

                // The id used here is the AlbaranClienteId, not an invoice number.
                int idFactura = seleccionado;

                ErpAlbaranCliente o = new ErpAlbaranCliente();
                o.LoadByPrimaryKey(idFactura);

                ErpCaja c = new ErpCaja();
                c.LoadByPrimaryKey(id_caja);

                bool existe_fichero_cfg=galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");
                if (existe_fichero_cfg)
                {
                    // Device chooser for this sale; after ShowDialog the code reads its salida
                    // (output) and copias (copy count).
                    FPregunta_dispositivo_salida_tactil f = new FPregunta_dispositivo_salida_tactil(0,o.AlbaranClienteId.GetValueOrDefault(),"",-1);
                    f.ShowDialog();
                    f.Dispose();
                    // Output 0 is a receipt-style ticket printed f.copias times, built from the
                    // ticket data and the till movements.
                    if (f.salida == 0)
                    {                       

                        
                        galriVik.Informes.frmImpresoras fr = new galriVik.Informes.frmImpresoras(true);
                        int albaran = o.AlbaranClienteId.GetValueOrDefault();

                        AlbaranClienteDS ds = new AlbaranClienteDS();
                        // CargarDatosTicket fills ds for the sale. With no header row the user is
                        // told to select a sale and nothing is printed.
                        AlbaranClienteCN.CargarDatosTicket(ds, albaran);

                        if (ds.ERP_ALBARAN_CLIENTE.Count == 0)
                        {
                            Tecla = true;
                            mbox.msgbox("Seleccione la venta.", "Imprimir Albarán", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            return;
                        }

                        // A sale not yet invoiced (status other than 1) takes its paid amounts
                        // from its own till movements. Without any movement, only a message is
                        // shown.
                        if (ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                        {
                            MovCajaDS dsMov = new MovCajaDS();
                            TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(ds, dsMov, albaran);
                            if (dsMov.ERP_MOVIMIENTO_CAJA.Count > 0)
                            {
                                decimal entregado;
                                entregado = 0;
                                // With Soy_Syvavo set, the amount handed over is the sum of all
                                // movements, which covers split payments. Otherwise only the first
                                // movement counts. Change is always taken from the first movement.
                                if (KeyData.Soy_Syvavo)
                                {
                                    entregado = 0;
                                    for (int i = 0; i < dsMov.ERP_MOVIMIENTO_CAJA.Count; i++)
                                    {
                                        if (dsMov.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull() == false)
                                        {
                                            entregado += decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[i][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    if (dsMov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull() == false)
                                    {
                                        entregado = decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[0][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }
                                }

                                decimal cambio;
                                cambio = 0;
                                if (dsMov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull() == false)
                                {
                                    cambio = decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[0][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                                }
                              

                                // Prints once per requested copy; a copy count of 0 prints
                                // nothing.
                                for (int i = 0; i < f.copias; i++) AlbaranClienteCN.Imprimir_Albaran_Factura(o, c.CajaCodigo, entregado, cambio);
                            }
                            else
                            {
                                mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            }
                        }
                        else
                        {
                            // An invoiced sale takes its amounts from the movements of its
                            // invoice, matched by a key joined with backslashes. For example,
                            // serie A and number 15 give "A\15\" followed by the ejercicio. Only
                            // movements with a client code and of document type Factura are
                            // matched.
                            ErpMovimientoCajaCollection movimientoCajaCollection = new ErpMovimientoCajaCollection();
                            string doc = ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" + ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "\\" + ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                            movimientoCajaCollection.Query.Where(movimientoCajaCollection.Query.MovCajaDoc == doc &
                                                                 movimientoCajaCollection.Query.MovCajaCodCliente.IsNotNull() &
                                                                 movimientoCajaCollection.Query.MovCajaTipoDoc == (int)ErpMovimientoCaja.TIPO_DOC.Factura);
                            decimal entregado;
                            entregado = 0;
                            decimal cambio;
                            cambio = 0;

                            // If no movement matches, entregado and cambio stay 0 but the ticket
                            // is still printed, unlike the not-invoiced branch. Otherwise
                            // entregado is the sum over all matched rows (for example 30 + 20 =
                            // 50), and cambio comes from the first row only.
                            if (movimientoCajaCollection.Query.Load())
                            {
                                entregado = 0;
                                foreach (ErpMovimientoCaja o1 in movimientoCajaCollection)
                                {
                                    entregado = entregado + o1.MovCajaCantidadEntregada.GetValueOrDefault();
                                }
                                cambio = movimientoCajaCollection[0].MovCajaCantidadCambio.GetValueOrDefault();
                            }
                           
                            for (int i = 0; i < f.copias; i++) AlbaranClienteCN.Imprimir_Albaran_Factura(o, c.CajaCodigo, entregado, cambio);
                        }
                    }
                    else
                    {
                        if (f.salida == (int)ErpAlbaranCliente.SALIDAS.CLIENTE)
                        {

                        }
                        else
                        {
                            // Outputs other than 0 and CLIENTE open a report preview. An invoiced
                            // sale is located through the invoice view by its AlbaranClienteId;
                            // the serie, number and ejercicio found there, with the ejercicio
                            // parsed from text, select the issued-invoice rows that feed the
                            // FacturaCliente report.
                            if (o.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                            {
                                InformeFacturaCliente x = new InformeFacturaCliente();
                                ErpVistaFacturaV2Collection coll = new ErpVistaFacturaV2Collection();
                                coll.Query.Where(coll.Query.AlbaranClienteId == o.AlbaranClienteId.GetValueOrDefault());
                                coll.Query.Load();

                                ErpFacturasEmitidasCollection albaranclientecoll = new ErpFacturasEmitidasCollection();

                                albaranclientecoll.Query.Where(albaranclientecoll.Query.SerieFactura == coll[0].AlbaranClienteSerieFactura && albaranclientecoll.Query.NumeroFactura == coll[0].AlbaranClienteNumeroFactura && albaranclientecoll.Query.EjercicioFactura == int.Parse(coll[0].AlbaranClienteFacturaEjercicio));
                                if (albaranclientecoll.Query.Load())
                                {
                                    x.DataSource = albaranclientecoll;


                                    // The report is passed with its name and the copy count; the
                                    // invoice's client code is added to Cod_clientes before the
                                    // preview is shown.
                                    ImprimirInformeTactil r = new ImprimirInformeTactil(x, "FacturaCliente",f.copias);
                                    r.Cod_clientes.Add(albaranclientecoll[0].CodCliente.ToString());
                                    r.ShowDialog();                                    
                                    r.Dispose();
                                }
                            }
                            else
                            {
                                // A sale that is not invoiced prints the valued delivery-note
                                // report. cambiaCodigosPorTexto runs on each loaded row before
                                // binding, so the report receives those rows after the conversion.
                                ErpAlbaranClienteCollection albaranclientecoll = new ErpAlbaranClienteCollection();
                                albaranclientecoll.Query.Where(albaranclientecoll.Query.AlbaranClienteId == o.AlbaranClienteId.GetValueOrDefault());

                                if (albaranclientecoll.Query.Load())
                                {
                                    foreach (ErpAlbaranCliente albaranCliente in albaranclientecoll)
                                    {
                                        albaranCliente.cambiaCodigosPorTexto();
                                    }

                                    
                                    


                                    inf01_albaran_venta_valorado m = new inf01_albaran_venta_valorado();
                                    m.DataSource = albaranclientecoll;
                                    // The footer lists packing details keyed by the number, serie
                                    // and ejercicio joined without separators. For example, number
                                    // 15 and serie A give "15A" followed by the ejercicio.
                                    m.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(albaranclientecoll[0].AlbaranClienteNum.GetValueOrDefault().ToString() + albaranclientecoll[0].AlbaranClienteSerie + albaranclientecoll[0].AlbaranClienteEjercicio) + "\r\n";
                                    // RequestParameters = false stops the report from prompting
                                    // for parameter values before the preview opens.
                                    m.RequestParameters = false;
                                    ImprimirInformeTactil r = new ImprimirInformeTactil(m, "AlbaranCliente", f.copias);
                                    r.Cod_clientes.Add(albaranclientecoll[0].AlbaranClienteCodCliente);
                                    
                                    r.ShowDialog();
                                    r.Dispose();
                                }
                            }
                        }
                    }
                   
                    f = null;
                }
                else
                {
                    // Without the config file there is no device dialog; the ticket logic is the
                    // same as for output 0, but exactly one copy is printed.
                    galriVik.Informes.frmImpresoras fr = new galriVik.Informes.frmImpresoras(true);
                    int albaran = o.AlbaranClienteId.GetValueOrDefault();

                    AlbaranClienteDS ds = new AlbaranClienteDS();
                    AlbaranClienteCN.CargarDatosTicket(ds, albaran);

                    if (ds.ERP_ALBARAN_CLIENTE.Count == 0)
                    {
                        Tecla = true;
                        mbox.msgbox("Seleccione la venta.", "Imprimir Albarán", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                        return;
                    }

                    if (ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                    {
                        MovCajaDS dsMov = new MovCajaDS();
                        TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(ds, dsMov, albaran);
                        if (dsMov.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            decimal entregado;
                            entregado = 0;
                            // Same entregado rule as the configured path: with Soy_Syvavo set, all
                            // movements are summed; otherwise only the first one counts.
                            if (KeyData.Soy_Syvavo)
                            {
                                entregado = 0;
                                for (int i = 0; i < dsMov.ERP_MOVIMIENTO_CAJA.Count; i++)
                                {
                                    if (dsMov.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull() == false)
                                    {
                                        entregado += decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[i][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }
                                }
                            }
                            else
                            {
                                if (dsMov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull() == false)
                                {
                                    entregado = decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[0][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }

                            decimal cambio;
                            cambio = 0;
                            if (dsMov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull() == false)
                            {
                                cambio = decimal.Parse(dsMov.ERP_MOVIMIENTO_CAJA[0][dsMov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                            }
                            AlbaranClienteCN.Imprimir_Albaran_Factura(o, c.CajaCodigo, entregado, cambio);
                        }
                        else
                        {
                            mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                        }
                    }
                    else
                    {
                        ErpMovimientoCajaCollection movimientoCajaCollection = new ErpMovimientoCajaCollection();
                        string doc = ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" + ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "\\" + ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                        movimientoCajaCollection.Query.Where(movimientoCajaCollection.Query.MovCajaDoc == doc &
                                                             movimientoCajaCollection.Query.MovCajaCodCliente.IsNotNull() &
                                                             movimientoCajaCollection.Query.MovCajaTipoDoc == (int)ErpMovimientoCaja.TIPO_DOC.Factura);
                        decimal entregado;
                        entregado = 0;
                        decimal cambio;
                        cambio = 0;

                        if (movimientoCajaCollection.Query.Load())
                        {
                            entregado = 0;
                            foreach (ErpMovimientoCaja o1 in movimientoCajaCollection)
                            {
                                entregado = entregado + o1.MovCajaCantidadEntregada.GetValueOrDefault();
                            }
                            cambio = movimientoCajaCollection[0].MovCajaCantidadCambio.GetValueOrDefault();
                        }
                        // As in the configured path, an invoiced sale with no matching movements
                        // still prints, with both amounts at 0.
                        AlbaranClienteCN.Imprimir_Albaran_Factura(o, c.CajaCodigo, entregado, cambio);
                    }
                }
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filter button: reloads with the current filters, then focuses the grid so Enter and the
        /// other shortcuts act on the results.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            refrescar_grid();
            gridControl1.Focus();
        }

        /// <summary>
        /// Touch numeric keypad restricted to integers. The result is formatted as "n0" to match
        /// editnum's mask, so recarga's thousands-aware parse accepts it. The grid is not reloaded
        /// until a filter action runs.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            f.entero = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                editnum.Text = Convert.ToDecimal(f.numero).ToString("n0");
            }
            f.Dispose();
        }

        /// <summary>
        /// Touch keyboard prefilled with the current client text; the text is applied only on OK
        /// and is used by the next reload.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(edtdescrip.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                edtdescrip.Text = f.cadena;
            }
            f.Dispose();
        }

        /// <summary>
        /// Container for components created with it in InitializeComponent, such as the two binding
        /// navigators; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaVentaTactil));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnexportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalbaranCliente_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colalbaranCliente_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Caja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Agente_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_detallecaja_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_arqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_seriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_albProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriefac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.edtdescrip = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.editnum = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxdoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxdoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 729);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Selecciona Venta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 729);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bAceptar,
            this.toolStripSeparator2,
            this.btnexportar,
            this.toolStripSeparator3,
            this.btnimprimir,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 676);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 53);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteCollection1;
            // 
            // erpAlbaranClienteCollection1
            // 
            this.erpAlbaranClienteCollection1.AllowDelete = true;
            this.erpAlbaranClienteCollection1.AllowEdit = true;
            this.erpAlbaranClienteCollection1.AllowNew = true;
            this.erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteCollection1.Filter = "";
            this.erpAlbaranClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteCollection1.Sort = "";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 50);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.AutoSize = false;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.AutoSize = false;
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 53);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 53);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.AutoSize = false;
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.AutoSize = false;
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // bAceptar
            // 
            this.bAceptar.AutoSize = false;
            this.bAceptar.Image = Resource32.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(125, 50);
            this.bAceptar.Text = "Seleccionar Venta";
            this.bAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // btnexportar
            // 
            this.btnexportar.AutoSize = false;
            this.btnexportar.Image = Resource32.package_x_generic_devolucion_;
            this.btnexportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexportar.Name = "btnexportar";
            this.btnexportar.Size = new System.Drawing.Size(125, 50);
            this.btnexportar.Text = "Realizar Devolución";
            this.btnexportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnexportar.ToolTipText = "CTRL + E";
            this.btnexportar.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 53);
            // 
            // btnimprimir
            // 
            this.btnimprimir.AutoSize = false;
            this.btnimprimir.Image = Resource32.printer_Imprimir_Ticket_;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(125, 50);
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 53);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(125, 50);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 179);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(1008, 497);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_Id,
            this.colalbaranCliente_Num,
            this.colalbaranCliente_Fecha,
            this.colalbaranCliente_Serie,
            this.colalbaranCliente_BaseImp,
            this.colalbaranCliente_IVA,
            this.colalbaranCliente_RE,
            this.colalbaranCliente_Ejercicio,
            this.colalbaranCliente_clitelefono,
            this.colalbaranCliente_documento,
            this.colalbaranCliente_Activo,
            this.colalbaranCliente_tipo,
            this.colalbaranCliente_Caja,
            this.colalbaranCliente_Pendiente,
            this.colalbaranCliente_Importe,
            this.colalbaranCliente_Agente_fk,
            this.colalbaranCliente_detallecaja_fk,
            this.colalbaranCliente_arqueado,
            this.colalbaranCliente_numPresup,
            this.colalbaranCliente_seriePresup,
            this.colalbaranCliente_ejercicioPresup,
            this.colalbaranCliente_numObra,
            this.colalbaranCliente_ejercicioObra,
            this.colalbaranCliente_albProv,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_totalCobrar,
            this.FormaPagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_Env,
            this.Nombre_Localidad_Env,
            this.Nombre_Localidad_Fac,
            this.colDelegacion,
            this.ColNombreDelega,
            this.colnombreobra,
            this.colnumobra,
            this.gridColumn1,
            this.gridColumn2,
            this.colnombre,
            this.colnumfac,
            this.colseriefac,
            this.colejerfac,
            this.colstatus,
            this.colfactu,
            this.gridColumn3,
            this.colhora});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.FieldName = "AlbaranClienteId";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num. Alb";
            this.colalbaranCliente_Num.FieldName = "AlbaranClienteNum";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 4;
            this.colalbaranCliente_Num.Width = 65;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "AlbaranClienteFecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 86;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie Alb";
            this.colalbaranCliente_Serie.FieldName = "AlbaranClienteSerie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 5;
            this.colalbaranCliente_Serie.Width = 61;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_BaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Width = 63;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "AlbaranClienteIVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_IVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Width = 54;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "AlbaranClienteRE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_RE", "{0:n2}")});
            this.colalbaranCliente_RE.Width = 56;
            // 
            // colalbaranCliente_Ejercicio
            // 
            this.colalbaranCliente_Ejercicio.Caption = "Ejercicio. Alb";
            this.colalbaranCliente_Ejercicio.FieldName = "AlbaranClienteEjercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Visible = true;
            this.colalbaranCliente_Ejercicio.VisibleIndex = 6;
            this.colalbaranCliente_Ejercicio.Width = 68;
            // 
            // colalbaranCliente_clitelefono
            // 
            this.colalbaranCliente_clitelefono.FieldName = "albaranCliente_clitelefono";
            this.colalbaranCliente_clitelefono.Name = "colalbaranCliente_clitelefono";
            // 
            // colalbaranCliente_documento
            // 
            this.colalbaranCliente_documento.FieldName = "AlbaranClienteDocumento";
            this.colalbaranCliente_documento.Name = "colalbaranCliente_documento";
            this.colalbaranCliente_documento.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Activo
            // 
            this.colalbaranCliente_Activo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Activo.FieldName = "AlbaranClienteActivo";
            this.colalbaranCliente_Activo.Name = "colalbaranCliente_Activo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colalbaranCliente_tipo
            // 
            this.colalbaranCliente_tipo.FieldName = "AlbaranClienteTipo";
            this.colalbaranCliente_tipo.Name = "colalbaranCliente_tipo";
            // 
            // colalbaranCliente_Caja
            // 
            this.colalbaranCliente_Caja.Caption = "Caja";
            this.colalbaranCliente_Caja.FieldName = "AlbaranClienteCaja";
            this.colalbaranCliente_Caja.Name = "colalbaranCliente_Caja";
            this.colalbaranCliente_Caja.Visible = true;
            this.colalbaranCliente_Caja.VisibleIndex = 7;
            this.colalbaranCliente_Caja.Width = 50;
            // 
            // colalbaranCliente_Pendiente
            // 
            this.colalbaranCliente_Pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colalbaranCliente_Pendiente.AppearanceCell.Options.UseFont = true;
            this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_Pendiente.FieldName = "AlbaranClientePendiente";
            this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Width = 43;
            // 
            // colalbaranCliente_Importe
            // 
            this.colalbaranCliente_Importe.Caption = "Importe";
            this.colalbaranCliente_Importe.FieldName = "AlbaranClienteImporte";
            this.colalbaranCliente_Importe.Name = "colalbaranCliente_Importe";
            this.colalbaranCliente_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Importe", "{0:n2}")});
            this.colalbaranCliente_Importe.Width = 62;
            // 
            // colalbaranCliente_Agente_fk
            // 
            this.colalbaranCliente_Agente_fk.Caption = "Dependiente";
            this.colalbaranCliente_Agente_fk.FieldName = "AlbaranClienteAgenteFk";
            this.colalbaranCliente_Agente_fk.Name = "colalbaranCliente_Agente_fk";
            this.colalbaranCliente_Agente_fk.Visible = true;
            this.colalbaranCliente_Agente_fk.VisibleIndex = 8;
            this.colalbaranCliente_Agente_fk.Width = 101;
            // 
            // colalbaranCliente_detallecaja_fk
            // 
            this.colalbaranCliente_detallecaja_fk.Caption = "Det. Caja";
            this.colalbaranCliente_detallecaja_fk.FieldName = "AlbaranClienteDetallecajaFk";
            this.colalbaranCliente_detallecaja_fk.Name = "colalbaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Width = 28;
            // 
            // colalbaranCliente_arqueado
            // 
            this.colalbaranCliente_arqueado.FieldName = "AlbaranClienteArqueado";
            this.colalbaranCliente_arqueado.Name = "colalbaranCliente_arqueado";
            // 
            // colalbaranCliente_numPresup
            // 
            this.colalbaranCliente_numPresup.FieldName = "AlbaranClienteNumPresup";
            this.colalbaranCliente_numPresup.Name = "colalbaranCliente_numPresup";
            // 
            // colalbaranCliente_seriePresup
            // 
            this.colalbaranCliente_seriePresup.FieldName = "AlbaranClienteSeriePresup";
            this.colalbaranCliente_seriePresup.Name = "colalbaranCliente_seriePresup";
            // 
            // colalbaranCliente_ejercicioPresup
            // 
            this.colalbaranCliente_ejercicioPresup.FieldName = "AlbaranClienteEjercicioPresup";
            this.colalbaranCliente_ejercicioPresup.Name = "colalbaranCliente_ejercicioPresup";
            // 
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.Caption = "Cod. Obra";
            this.colalbaranCliente_numObra.FieldName = "AlbaranClienteNumObra";
            this.colalbaranCliente_numObra.Name = "colalbaranCliente_numObra";
            // 
            // colalbaranCliente_ejercicioObra
            // 
            this.colalbaranCliente_ejercicioObra.FieldName = "AlbaranClienteEjercicioObra";
            this.colalbaranCliente_ejercicioObra.Name = "colalbaranCliente_ejercicioObra";
            // 
            // colalbaranCliente_albProv
            // 
            this.colalbaranCliente_albProv.FieldName = "AlbaranClienteAlbProv";
            this.colalbaranCliente_albProv.Name = "colalbaranCliente_albProv";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.FieldName = "AlbaranClientePorcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Importe Retencion";
            this.colalbaranCliente_importeRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_importeRetencion", "{0:n2}")});
            // 
            // colalbaranCliente_totalCobrar
            // 
            this.colalbaranCliente_totalCobrar.Caption = "Total Cobrar";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_totalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Visible = true;
            this.colalbaranCliente_totalCobrar.VisibleIndex = 10;
            this.colalbaranCliente_totalCobrar.Width = 67;
            // 
            // FormaPagoWeb
            // 
            this.FormaPagoWeb.Caption = "Forma de Pago Web";
            this.FormaPagoWeb.FieldName = "AlbaranclienteFormaPagoWeb";
            this.FormaPagoWeb.Name = "FormaPagoWeb";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Provincia_Env
            // 
            this.Nombre_Provincia_Env.Caption = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.FieldName = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.Name = "Nombre_Provincia_Env";
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "nombre";
            this.ColNombreDelega.Name = "ColNombreDelega";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód Cliente";
            this.gridColumn1.FieldName = "AlbaranClienteCodCliente";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 66;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Cliente";
            this.gridColumn2.FieldName = "AlbaranClienteClirazonSocial";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 227;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "Nombre Comercial";
            this.colnombre.FieldName = "AlbaranClienteClinombre";
            this.colnombre.Name = "colnombre";
            // 
            // colnumfac
            // 
            this.colnumfac.Caption = "Num. Fac";
            this.colnumfac.FieldName = "AlbaranClienteNumeroFactura";
            this.colnumfac.Name = "colnumfac";
            this.colnumfac.Visible = true;
            this.colnumfac.VisibleIndex = 1;
            this.colnumfac.Width = 63;
            // 
            // colseriefac
            // 
            this.colseriefac.Caption = "Serie. Fac";
            this.colseriefac.FieldName = "AlbaranClienteSerieFactura";
            this.colseriefac.Name = "colseriefac";
            this.colseriefac.Visible = true;
            this.colseriefac.VisibleIndex = 2;
            this.colseriefac.Width = 59;
            // 
            // colejerfac
            // 
            this.colejerfac.Caption = "Ejercicio. Fac";
            this.colejerfac.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colejerfac.Name = "colejerfac";
            this.colejerfac.Visible = true;
            this.colejerfac.VisibleIndex = 3;
            this.colejerfac.Width = 79;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Facturado";
            this.colstatus.FieldName = "colstatus";
            this.colstatus.Name = "colstatus";
            this.colstatus.UnboundExpression = "Iif([AlbaranClienteStatusFacturado]==1,True  ,False )";
            this.colstatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colstatus.Width = 32;
            // 
            // colfactu
            // 
            this.colfactu.Caption = "Facturado num";
            this.colfactu.FieldName = "AlbaranClienteStatusFacturado";
            this.colfactu.Name = "colfactu";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Identificacion Fiscal";
            this.gridColumn3.FieldName = "AlbaranClienteCliidentificacionFiscal";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // colhora
            // 
            this.colhora.Caption = "Hora";
            this.colhora.DisplayFormat.FormatString = "hh:mm";
            this.colhora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora.FieldName = "AlbaranClienteFecha";
            this.colhora.Name = "colhora";
            this.colhora.Visible = true;
            this.colhora.VisibleIndex = 11;
            this.colhora.Width = 64;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.edtdescrip);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.button5);
            this.panel3.Controls.Add(this.editnum);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.comboBoxdoc);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.comboBoxTipo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 93);
            this.panel3.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(654, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 16);
            this.label3.TabIndex = 202;
            this.label3.Text = "Cliente:";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(924, 19);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 201;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtdescrip
            // 
            this.edtdescrip.EditValue = "";
            this.edtdescrip.Location = new System.Drawing.Point(712, 38);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescrip.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.Appearance.Options.UseBackColor = true;
            this.edtdescrip.Properties.Appearance.Options.UseFont = true;
            this.edtdescrip.Properties.Appearance.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.edtdescrip.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdescrip.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Size = new System.Drawing.Size(206, 22);
            this.edtdescrip.TabIndex = 200;
            this.edtdescrip.TabStop = false;
            this.edtdescrip.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(438, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.TabIndex = 198;
            this.label2.Text = "Núm:";
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Image = Resource32.input_keyboard;
            this.button5.Location = new System.Drawing.Point(578, 19);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(55, 54);
            this.button5.TabIndex = 196;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // editnum
            // 
            this.editnum.EditValue = 0;
            this.editnum.Location = new System.Drawing.Point(483, 38);
            this.editnum.Name = "editnum";
            this.editnum.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editnum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editnum.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editnum.Properties.Appearance.Options.UseBackColor = true;
            this.editnum.Properties.Appearance.Options.UseFont = true;
            this.editnum.Properties.Appearance.Options.UseForeColor = true;
            this.editnum.Properties.Appearance.Options.UseTextOptions = true;
            this.editnum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editnum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editnum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editnum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editnum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editnum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editnum.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editnum.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editnum.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editnum.Properties.DisplayFormat.FormatString = "n0";
            this.editnum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editnum.Properties.EditFormat.FormatString = "n0";
            this.editnum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editnum.Properties.Mask.EditMask = "n0";
            this.editnum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editnum.Size = new System.Drawing.Size(89, 22);
            this.editnum.TabIndex = 195;
            this.editnum.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(260, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 144;
            this.label1.Text = "Tipo:";
            // 
            // comboBoxdoc
            // 
            this.comboBoxdoc.EditValue = "Todos";
            this.comboBoxdoc.Location = new System.Drawing.Point(304, 30);
            this.comboBoxdoc.Name = "comboBoxdoc";
            this.comboBoxdoc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxdoc.Properties.Appearance.Options.UseFont = true;
            this.comboBoxdoc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxdoc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxdoc.Properties.AutoHeight = false;
            this.comboBoxdoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxdoc.Properties.DropDownItemHeight = 54;
            this.comboBoxdoc.Properties.DropDownRows = 15;
            this.comboBoxdoc.Properties.Items.AddRange(new object[] {
            "Todos",
            "Albarán",
            "Factura"});
            this.comboBoxdoc.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.comboBoxdoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxdoc.Size = new System.Drawing.Size(106, 33);
            this.comboBoxdoc.TabIndex = 143;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(17, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 16);
            this.label19.TabIndex = 142;
            this.label19.Text = "Selección:";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Location = new System.Drawing.Point(90, 30);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipo.Properties.Appearance.Options.UseFont = true;
            this.comboBoxTipo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxTipo.Properties.AutoHeight = false;
            this.comboBoxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxTipo.Properties.DropDownItemHeight = 54;
            this.comboBoxTipo.Properties.DropDownRows = 15;
            this.comboBoxTipo.Properties.Items.AddRange(new object[] {
            "Sección Actual",
            "Todas las Secciones"});
            this.comboBoxTipo.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.comboBoxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxTipo.Size = new System.Drawing.Size(150, 33);
            this.comboBoxTipo.TabIndex = 141;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 126);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(1008, 53);
            this.bindingNavigator1.TabIndex = 35;
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = Resource32.folder_saved_search;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(120, 50);
            this.toolStripButton1.Text = "Filtrar";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // FrmSeleccionaVentaTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FrmSeleccionaVentaTactil";
            this.Text = "Selecciona Venta";
            this.Titulo = "Selecciona Venta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSeleccionaVentaTactil_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaAlbaran_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaVentaTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxdoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Bottom toolbar with record navigation plus the Accept, Return, Print and Exit buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Hidden column whose display text supplies the sale id for accepting, returning and
        /// printing.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        /// <summary>
        /// Pendiente and totalCobrar are both read as display text in gridView1_CustomDrawCell to
        /// choose the cell colour.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albProv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Data source of the grid; recarga resets and reloads this instance in place.
        /// </summary>
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colnumfac;
        private DevExpress.XtraGrid.Columns.GridColumn colseriefac;
        private DevExpress.XtraGrid.Columns.GridColumn colejerfac;
        /// <summary>
        /// Unbound Boolean column computed from AlbaranClienteStatusFacturado == 1, the same status
        /// the print path checks.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colfactu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.ToolStripButton btnexportar;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        /// <summary>
        /// Bound to the same date field as the Fecha column but displays only the time through its
        /// "hh:mm" format.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colhora;
        /// <summary>
        /// Selected index sent to the query: 0 = current section, 1 = all sections.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTipo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Selected index sent to the query: 0 = all, 1 = delivery notes, 2 = invoices.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxdoc;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// Number filter. Its "n0" text is parsed in recarga with thousands separators allowed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editnum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Client text filter, trimmed before it is sent to the query and filled by the touch
        /// keyboard in button2_Click.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        /// <summary>
        /// Filter button on the upper toolbar; its click reloads and focuses the grid.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    }
}
