/*
 * Manages ErpAlbaranCliente records in two grids. From the main list (gridView1), the user can
 * flag selected records as "borrador" for the current user or clear that flag. In the borrador
 * grid (gridView2), the user assigns an amount to each record, capped at its pending amount, and
 * then collects them. Collection checks the TPV configuration and the cashier's password, then
 * asks for a payment method and enforces the company cash limit. Unbilled records are posted one
 * by one as cash movements. Billed records are grouped by invoice and paid under one
 * ErpAgrupaCobrosPagos row, after which the user's borrador flags are cleared. The remaining
 * handlers save or restore the grid layout, move through gridView1 and open the import dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using System.IO;
using DevExpress.XtraPrinting;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid;
using System.Data.Odbc;
using TiendaNegocioAlmacen;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using galriVik.Facturas;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        /// <summary>
        /// Flags the selected gridView1 records as borrador for mainSGI.UsuarioActual. Selected row
        /// handles go through Funciones_Estandar.obtener_hijos_grid into hijos, and the id of each
        /// handle is read from the grid. All matching records are then loaded with one query.
        /// </summary>
        private void enviarSeleccionadosABorradorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] seleccionados=gridView1.GetSelectedRows();
                List<int> hijos = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(seleccionados,ref gridView1,ref hijos);

                ErpAlbaranClienteCollection listado = new ErpAlbaranClienteCollection();

                List<int> elementos = new List<int>();
                for (int z = 0; z < hijos.Count; z++)
                {
                    // The id comes from the cell's display text, so that text must parse as an
                    // integer, or Int32.Parse throws and nothing is saved.
                    int fila = Int32.Parse(gridView1.GetRowCellDisplayText(hijos[z], colalbaranCliente_Id));
                    elementos.Add(fila);
                   
                }
                bool albaransinPendiente = false;

                // A single IN query loads every selected id at once. Duplicate handles for the
                // same id still yield one record.
                listado.Query.Where(listado.Query.AlbaranClienteId.In(elementos));
 
             
                if (listado.Query.Load())
                {
                                   foreach (ErpAlbaranCliente doc in listado)
                    {
                        // Any nonzero pending amount qualifies, negative ones included. Records at
                        // exactly zero are left untouched and only raise the warning flag.
                        if (doc.AlbaranClientePendiente !=0)
                        {
                            doc.AlbaranclienteEnBorrador = true;
                            doc.AlbaranclienteUsuarioBorrador = mainSGI.UsuarioActual;
                        }
                        else
                        albaransinPendiente = true;
                    }
                }
                // Save runs even when Load returned false. In that case the collection is empty,
                // so nothing is written.
                listado.Save();

                if (albaransinPendiente == true)
                    mbox.msgbox("Se seleccionaron albaranes sin cobro pendiente, estos no se pasaron al borrador");

                // The reload comes after Save, so it reads the flags just stored.
                this.recargarAlbaranes();
            }
        }

        /// <summary>
        /// Reverse of the handler above. It clears the borrador flag and user on every loaded
        /// record, with no pending check and no check of which user flagged it.
        /// </summary>
        private void quitarSeleccionadosDeBorradorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] seleccionados = gridView1.GetSelectedRows();
                List<int> hijos = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(seleccionados,ref gridView1,ref hijos);

                ErpAlbaranClienteCollection listado = new ErpAlbaranClienteCollection();
                List<int> elementos = new List<int>();
                for (int z = 0; z < hijos.Count; z++)
                {
                    int fila = Int32.Parse(gridView1.GetRowCellDisplayText(hijos[z], colalbaranCliente_Id));
                    elementos.Add(fila);
                   
                }

                listado.Query.Where(listado.Query.AlbaranClienteId.In(elementos));

                if (listado.Query.Load())
                {
                    foreach (ErpAlbaranCliente doc in listado)
                    {
                        doc.AlbaranclienteEnBorrador = false;
                        doc.AlbaranclienteUsuarioBorrador = null;
                    }
                }
                listado.Save();

                this.recargarAlbaranes();
            }
        }

        /// <summary>
        /// F1 fills the current row's assigned amount with its whole pending amount and moves down,
        /// so repeated F1 presses fill rows one after another. Return only moves to the next row.
        /// </summary>
        private void gridView2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (gridView2.SelectedRowsCount > 0)
                {
                    // F1 acts on bindingSource2.Current, the focused row, even when several rows
                    // are selected.
                    ErpAlbaranCliente doc = (ErpAlbaranCliente)bindingSource2.Current;
                    doc.AlbaranClienteImpAsig = doc.AlbaranClientePendiente;
                    // The value was set on the object, not through the grid, so
                    // ResetBindings(false) makes the grid reread values without rebuilding its
                    // schema.
                    bindingSource2.ResetBindings(false);
                    gridView2.MoveNext();
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                gridView2.MoveNext();
            }
        }

        /// <summary>
        /// Collects the amounts assigned in gridView2. Every validation step runs before anything
        /// is posted, so a rejected document stops the whole batch, and any exit by return leaves
        /// the borrador flags as they were.
        /// </summary>
        private void gridView2_Cobrar(object sender, EventArgs e)
        {
            // Validate runs gridView2_ValidatingEditor on an open editor, and EndEdit pushes the
            // edited value into the bound object before the amounts are summed.
            if (!Validate() ) return;
            bindingSource2.EndEdit();

            Dictionary<ErpAlbaranCliente, decimal> albaranes = new Dictionary<ErpAlbaranCliente, decimal>();
            Dictionary<ErpFacturasEmitidas, decimal> facturas = new Dictionary<ErpFacturasEmitidas, decimal>();
            decimal totalimportes = 0;
            ErpFacturasEmitidas facindice = null;
            // Rows with a nonzero assigned amount are split by billing status. If StatusFacturado
            // is null or 0, the amount goes into albaranes keyed by the record. Otherwise it is
            // added to the entry of the invoice in AlbaranClienteFacturaFk, found by comparing
            // IdFactura. Example: records A (10, unbilled), B (20) and C (5), where B and C are
            // both billed on invoice 7, give albaranes {A:10}, facturas {F7:25} and totalimportes
            // 35.
            foreach (ErpAlbaranCliente doc in erpAlbaranClienteCollection2)
            {
                if (doc.AlbaranClienteImpAsig.GetValueOrDefault() != 0)
                {
                    if (doc.AlbaranClienteStatusFacturado.GetValueOrDefault() == 0 )
                        albaranes.Add(doc, doc.AlbaranClienteImpAsig.GetValueOrDefault());
                    else
                    {
                        //agrupar
                        bool encontrado = false;
                        foreach (ErpFacturasEmitidas fac in facturas.Keys)
                        {
                            if (fac.IdFactura == doc.AlbaranClienteFacturaFk.GetValueOrDefault())
                            {
                                encontrado = true;
                                facindice = fac;
                                break;
                            }
                        }

                        if (!encontrado)
                        {
                            // Each invoice is loaded once, by primary key, the first time one of
                            // its records appears. Later records only add to its amount.
                            ErpFacturasEmitidas nueva = new ErpFacturasEmitidas();
                            nueva.LoadByPrimaryKey(doc.AlbaranClienteFacturaFk.GetValueOrDefault());
                            facturas.Add(nueva, doc.AlbaranClienteImpAsig.GetValueOrDefault());
                        }
                        else
                            facturas[facindice] = facturas[facindice] + doc.AlbaranClienteImpAsig.GetValueOrDefault();
                    }
                }
                // The sum is signed, so assigned amounts of +10 and -10 total 0. That skips
                // collection and shows the "no importe" message instead.
                totalimportes += doc.AlbaranClienteImpAsig.GetValueOrDefault();
            }

            if (erpAlbaranClienteCollection2.Count > 0 && totalimportes != 0)
            {

                bool cfv = configuracionValida();

                bool noprocesar = false;
                // Loops until configuracionValida passes after editing the user data, or the user
                // answers No. No sets noprocesar, so the block below is skipped entirely.
                while (!cfv)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        using (galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual))
                        { frm.ShowDialog(); }
                        cfv = configuracionValida();
                        noprocesar = false;
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        cfv = true;
                        noprocesar = true;
                        Cursor = Cursors.Arrow;
                    }

                }
                if (cfv && !noprocesar)
                {
                    string usuariopertenece = "";
                    ErpDependientes cajero = new ErpDependientes();
                    cajero.Query.Where(cajero.Query.Codigo == mainSGI.DependActual);
                    // If the current dependiente loads and is a cashier, only that cashier's
                    // password is asked for, and a wrong password aborts.
                    if (cajero.Query.Load() && cajero.EsCajero == true)
                    {
                        usuariopertenece = mainSGI.DependActual.ToString();

                        if (Comprueba_Pass(usuariopertenece) == false)
                        {
                            return;
                        }
                        
                    }
                    else
                    {
                        // Otherwise a cashier is picked from a selector. A failed password clears
                        // the choice, which forces the loop below.
                        usuariopertenece = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, usuariopertenece, true, false, true); ;
                        if (Comprueba_Pass(usuariopertenece) == false)
                        {
                            
                            usuariopertenece = "";
                        }
               
                        // The loop ends only with a non-empty code whose password passed. A failed
                        // password inside the loop aborts the whole collection.
                        while (usuariopertenece == "")
                        {
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            usuariopertenece = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros,false,false); ;
                            if (Comprueba_Pass(usuariopertenece) == false)
                            {
                                return;
                            }
                        }
                    }
                    int caja = Convert.ToInt32(UsuarioData.Caja);
                    // The payment form receives the chosen cashier, the user's till as an integer
                    // and the signed total to collect.
                    FrmSeleccionaMetodoPagoFactura metodopago = new FrmSeleccionaMetodoPagoFactura(usuariopertenece, caja, totalimportes, 3);
                    if (metodopago.ShowDialog() == DialogResult.OK)
                    {

                        decimal efectilimit = 0;

                        // The cash limit is read from the company row. If the returned object is
                        // not a decimal (for example null or another numeric type), efectilimit
                        // stays 0, and any nonzero cash total then counts as over the limit.
                        object efectivolimit2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa.ToString());
                        try
                        {
                            if (efectivolimit2 is decimal)
                                efectilimit = (decimal)efectivolimit2;
                        }
                        catch { }



                        if (albaranes.Count > 0 || facturas.Count>0)
                            {

                                // Applies only when the chosen method is cash. For each document,
                                // the amount assigned now plus the cash already collected on it is
                                // compared with the limit. Example: limit 1000, earlier cash 800
                                // and 300 assigned now give 1100, so the message reports an excess
                                // of 100.00 and nothing is posted.
                                if (Int32.Parse(metodopago.DatosMovimiento["metodo"]) == FormasPagoCN.FormaPagoEfectivo())
                                {
                                    foreach (KeyValuePair<ErpAlbaranCliente, decimal> doc in albaranes)
                                    {
                                        ErpAlbaranCliente docselect = doc.Key;
                                        decimal total1 =doc.Value;
                                        string serie2 = docselect.AlbaranClienteSerie;
                                        int numero2 = docselect.AlbaranClienteNum.GetValueOrDefault();
                                        // For albaran records, Math.Abs is applied to the combined
                                        // sum. For invoices below, it is applied only to the
                                        // assigned amount before the earlier cash is added.
                                        decimal totalacobrar = Math.Abs(total1 + AlbaranClienteCN.cobros_albaran_efectivo(serie2, numero2, docselect.AlbaranClienteEjercicio));

                                        if (Math.Abs(totalacobrar) > Math.Abs(efectilimit))
                                        {
                                            decimal total = Math.Abs(totalacobrar) - Math.Abs(efectilimit);
                                            mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + docselect.AlbaranClienteSerie + "-" + docselect.AlbaranClienteNum + "/" + docselect.AlbaranClienteEjercicio +
                                             ". Superará en: " + total.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación");
                                            metodopago.Dispose();
                                            return;
                                        }
                                    }
                                    foreach (KeyValuePair<ErpFacturasEmitidas, decimal> doc in facturas)
                                    {
                                        ErpFacturasEmitidas docselect = doc.Key;
                                        decimal total1 = Math.Abs(doc.Value);
                                        string serie2 = docselect.SerieFactura;
                                        int numero2 = docselect.NumeroFactura.GetValueOrDefault();
                                        decimal totalacobrar = total1 + FacturasCN.cobros_factura_efectivo(serie2, numero2, (docselect.EjercicioFactura.ToString()));

                                        if (totalacobrar > Math.Abs(efectilimit))
                                        {
                                            decimal total = Math.Abs(totalacobrar) - Math.Abs(efectilimit);
                                            mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + docselect.SerieFactura + "-" + docselect.NumeroFactura + "/" + docselect.EjercicioFactura +
                                             ". Superará en: " + total.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación");
                                            metodopago.Dispose();
                                            return;
                                        }
                                    }
                                }

                                // Any grouped invoice with unpaid receipts, or with non-emitted
                                // and uncollected vencimientos, blocks the entire operation before
                                // any movement is written.
                                if (facturas.Count > 0)
                                {
                                    //agupar
                                    foreach (KeyValuePair<ErpFacturasEmitidas, decimal> doc in facturas)
                                    {
                                        ErpFacturasEmitidas docselect = doc.Key;

                                        //comprobar que no existan recibos en esa factura.
                                        if (FacturasCN.comprueba_recibos_impagados(docselect.SerieFactura, docselect.NumeroFactura.GetValueOrDefault(), docselect.EjercicioFactura.GetValueOrDefault()))
                                        {
                                            mbox.msgbox("Imposible realizar la operación, existen facturas en la selección que tiene recibos creados e impagados");
                                            metodopago.Dispose();
                                            return;
                                        }

                                        //comprobar que no existan vencimientos en esta factura
                                    VencimientoEmitidasCollection impagosanticipo = new VencimientoEmitidasCollection();
                                        // Only vencimientos with Emitido false are loaded. Among
                                        // those, a single one whose Cobrado is false or null is
                                        // enough to reject.
                                        impagosanticipo.Query.Where(impagosanticipo.Query.FacturaSerie.Equal(docselect.SerieFactura) & impagosanticipo.Query.FacturaNum.Equal(docselect.NumeroFactura) &
                                                              impagosanticipo.Query.FacturaEjercicio.Equal(docselect.EjercicioFactura) & impagosanticipo.Query.Emitido.Equal(false));

                                        if (impagosanticipo.Query.Load())
                                        {
                                            foreach (VencimientoEmitidas venci in impagosanticipo)
                                            {
                                                if (venci.Cobrado.GetValueOrDefault() == false)
                                                {
                                                    mbox.msgbox("Imposible realizar la operación, existen facturas en la selección que tienen vencimientos creados e impagados");
                                                    metodopago.Dispose();
                                                    return;
                                                }
                                            }
                                        }
                                        //fin comprobar que no existen vencimientos.
                                    }
                                }

                                //En albranes no hay problema ya que solo se pueden asignar importes si no tienen factura
                                foreach (KeyValuePair<ErpAlbaranCliente, decimal> doc in albaranes)
                                {
                                    ErpAlbaranCliente docselect = doc.Key;
                                    // Posts one cash movement per unbilled record for its assigned
                                    // amount, using the payment form's data and observations.
                                    MovimientoCajaCN.Apunte_Cobrar_Albaran_importe_asigando(docselect.AlbaranClienteId.GetValueOrDefault(), mainSGI.UsuarioActual, metodopago.DatosMovimiento["observaciones"], metodopago.DatosMovimiento, doc.Value);
                                }

                                //agrupamos
                                if (facturas.Count>0)
                            {
                                //Primero generamos la agupación en cuestión
                                ErpAgrupaCobrosPagos facturaotal = new ErpAgrupaCobrosPagos();
                               // The grouping row is saved before the loop so that its generated
                               // Id exists and can link every invoice payment of this batch.
                               facturaotal.AddNew();
                                facturaotal.Descripcion = "COBRO MULTIPLE";
                                facturaotal.TipoAgrupa = 1;
                                facturaotal.Save();
                                int ideespecial = (int)facturaotal.Id;

                                foreach (KeyValuePair<ErpFacturasEmitidas, decimal> doc in facturas)
                                {
                                    ErpFacturasEmitidas docselect = doc.Key;
                                    // Each invoice is paid with the sum of the amounts assigned to
                                    // its records, not with each record's amount separately.
                                    ReciboCN.Dar_Documento_Por_Pagado_importeasignado(docselect.IdFactura.GetValueOrDefault(), mainSGI.UsuarioActual, metodopago.DatosMovimiento["observaciones"], metodopago.DatosMovimiento, ideespecial,doc.Value);
                                    
                                }
                                }
                               
                            }
                            else
                            {
                                mbox.msgbox("No Existen Importes");
                                metodopago.Dispose();
                                return;
                            }
                    }
                    else
                    {
                        mbox.msgbox("Proceso Cancelado");
                            metodopago.Dispose();
                            return;
                    }
                    

                    // After posting, the payment form is disposed on this path as on every earlier
                    // exit.
                    metodopago.Dispose();
                        

                    // Clears the flags on every record flagged borrador by the current user, not
                    // only on those that had an amount. The whole borrador set is emptied after a
                    // collection.
                    ErpAlbaranClienteCollection listado = new ErpAlbaranClienteCollection();
                    listado.Query.Where(listado.Query.AlbaranclienteEnBorrador == true &
                                        listado.Query.AlbaranclienteUsuarioBorrador == mainSGI.UsuarioActual);

                    if (listado.Query.Load())
                    {
                        foreach (ErpAlbaranCliente doc in listado)
                        {
                            doc.AlbaranclienteUsuarioBorrador = null;
                            doc.AlbaranclienteEnBorrador = false;
                        }

                        listado.Save();
                    }

                    // The borrador panel is hidden, and CargarAlbaran runs after the flags are
                    // saved.
                    panelControl1.Visible = false;
                    this.CargarAlbaran();
                }
            }
            else
            {
                // An empty collection passes silently. A non-empty one whose signed total is 0
                // gets the message.
                if (erpAlbaranClienteCollection2.Count > 0)
                    mbox.msgbox("Los Documentos Seleccionados No Tienen Importe");
            }
        }

        private void gridView2_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The handler is removed before it is added, so an editor instance that the grid shows
        /// again does not end up with Editor_Keyup attached twice.
        /// </summary>
        private void gridView2_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                view.ActiveEditor.KeyUp -= Editor_Keyup;
                view.ActiveEditor.KeyUp += Editor_Keyup;
            }
        }

        /// <summary>
        /// Caps an edited value at the row's pending amount, compared by absolute value. Example:
        /// pending 50 with 80 typed becomes 50, and pending 50 with -80 typed also becomes 50,
        /// taking the pending amount's sign. A null value or one that cannot be converted becomes
        /// 0.0.
        /// </summary>
        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                ErpAlbaranCliente doc = (ErpAlbaranCliente)bindingSource2.Current;

                if (e.Value == null)
                    e.Value = 0.0;
                else
                {
                    try
                    {
                        if (Math.Abs(doc.AlbaranClientePendiente.GetValueOrDefault()) < Math.Abs((decimal)Convert.ToDecimal(e.Value)))
                        {
                            e.Value = doc.AlbaranClientePendiente.GetValueOrDefault();
                        }
                    }
                    catch
                    {
                        e.Value = 0.0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the selected rows from the borrador grid. For each row, the stored record is
        /// reloaded by id. Its flags are cleared alone if it is unbilled; if it is billed, the
        /// flags are cleared on every record sharing its invoice, since invoices are collected as a
        /// whole.
        /// </summary>
        private void quitarAlbaránDeBorradorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                int[] seleccionados = gridView2.GetSelectedRows();
                List<int> hijos = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(seleccionados,ref gridView2, ref hijos);

                List<ErpAlbaranCliente> noBorrar = new List<ErpAlbaranCliente>();
                for (int z = 0; z < hijos.Count; z++)
                {
                    ErpAlbaranCliente filaseleccionada = (ErpAlbaranCliente)gridView2.GetRow(hijos[z]);
                    noBorrar.Add(filaseleccionada);

                    ErpAlbaranCliente doc = new ErpAlbaranCliente();
                    if (doc.LoadByPrimaryKey(filaseleccionada.AlbaranClienteId.GetValueOrDefault()))
                    { 
                        // A null StatusFacturado does not equal 0, so it takes the invoice branch
                        // with a foreign key of 0.
                        if (doc.AlbaranClienteStatusFacturado ==0)
                        {
                            doc.AlbaranclienteEnBorrador = false;
                            doc.AlbaranclienteUsuarioBorrador = null;
                            doc.Save();
                        }

                        else
                        {
                            // All records pointing at the same invoice are loaded and saved
                            // together, so no record of that invoice stays flagged.
                            ErpAlbaranClienteCollection comprueba = new ErpAlbaranClienteCollection();
                            comprueba.Query.Where(comprueba.Query.AlbaranClienteFacturaFk == doc.AlbaranClienteFacturaFk.GetValueOrDefault());
                            if (comprueba.Query.Load())
                            {
                                foreach (ErpAlbaranCliente elem in comprueba)
                                {

                                    elem.AlbaranclienteUsuarioBorrador = null;
                                    elem.AlbaranclienteEnBorrador = false;
                                }

                                comprueba.Save();

                            }
                            }
                    }

                }

                // The in-memory rows are only marked deleted here, after the stored flags were
                // already cleared above. No Save follows in this method.
                foreach(ErpAlbaranCliente elem in noBorrar)
                {
                    elem.MarkAsDeleted();
                }
                
               

                // Rereading values drops the deleted rows from the grid, and focus is then forced
                // back onto it.
                bindingSource2.ResetBindings(false);

                FuncionesComponentes.Fuerza_Foco(gridView2);
            }
        }

        private void seleccionarTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
            
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Saves the current gridView2 layout into the configurations list, with
            // listaConfiguraciones_Click_2 handling selection of saved entries.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this.ParentForm, gridView2, listaconfiguraciones2, new EventHandler(listaConfiguraciones_Click_2), "");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The customization window opens before the summary tag is set to "IMP".
            gridView2.ShowCustomization();
            coltotalseleccionado.SummaryItem.Tag = "IMP";
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // A progress window runs on a separate thread while the layout is restored.
            HiloNuevoCN hiloini = new HiloNuevoCN();
            hiloini.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // After the restore, str2 is rewound to the start so the next restore reads the
                // whole stream again.
                gridView2.RestoreLayoutFromStream(str2);
                str2.Seek(0, System.IO.SeekOrigin.Begin);
                // FinalizarHilo is called on both paths, so the progress window closes whether or
                // not the restore succeeded.
                hiloini.FinalizarHilo(5000);
                this.Show();
            }
            catch
            {
                hiloini.FinalizarHilo(5000);
                this.Show();
                MessageBox.Show("error inexperado");
            }
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The summary is recalculated only when colCantidad changes. Edits to other columns
            // leave it as it was.
            if (e.Column == colCantidad)
            {
                gridView2.UpdateSummary();
            }
        }

        #region Desplazar por el formulario
        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            // Each navigation button moves in gridView1 and then forces focus back onto it, so
            // keyboard input keeps going to the grid.
            gridView1.MoveFirst();
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            gridView1.MovePrev();
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            gridView1.MoveNext();
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            gridView1.MoveLast();
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }
        #endregion
       
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            // The import dialog is modal and is disposed explicitly once it closes.
            importarAlbaranes imp = new importarAlbaranes();
            imp.ShowDialog();
            imp.Dispose();
        }

    }
}
