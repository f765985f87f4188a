/*
 * Converts the budget under the form's cursor into a customer delivery note, or, when the budget's
 * series is flagged as proforma, into an invoice. The series record picks the branch. On the
 * delivery-note path, the user first confirms and supplies document data; optional wood-stock
 * checks against packages and measured stock follow. The note is then generated and persisted
 * behind a progress window, and customer pending amounts are adjusted. A line dialog then either
 * commits the note (stock moves, receipts moved from budget to note) or undoes it by deleting the
 * note. On the proforma path, the budget is invoiced and each linked delivery note is opened in
 * the line dialog. The invoice can then be printed. Both paths end by reloading the budget's data
 * into the form.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Control = System.Windows.Forms.Control;
using DialogResult = System.Windows.Forms.DialogResult;
using Form = System.Windows.Forms.Form;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using Options = System.Text.RegularExpressions.RegexOptions;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        private void genera_albaran(object sender, EventArgs e)
        {

            // The budget converted is whichever row eRP_PRESUPUESTOBindingSource currently points
            // at, so the grid or navigator position decides the target.
            var rowView = (System.Data.DataRowView)this.eRP_PRESUPUESTOBindingSource.Current;
            PresupuestoDS.ERP_PRESUPUESTORow r = (PresupuestoDS.ERP_PRESUPUESTORow)rowView.Row;
            bool proforma = false;
            var ser = new BusinessObjects.ErpSeries();
            // If no series row matches the budget's series code, Load fails, proforma stays false
            // and the delivery-note path runs.
            ser.Query.Where(ser.Query.SerieCodigo == r.presupuesto_Serie);
            if (ser.Query.Load())
            {
                // A null proforma flag counts as false.
                proforma = ser.SerieProforma.GetValueOrDefault();
            }
            if (!proforma)
            {
                if (mbox.msgbox("¿ Desea convertir el presupuesto en albarán ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AlbaranClienteDS alb = new AlbaranClienteDS();
                    // -1 stands for an empty dependant field; int.Parse throws if the field holds
                    // non-numeric text.
                    int ndep = -1;
                    if (!String.IsNullOrWhiteSpace(edtdep.Text))
                        ndep = int.Parse(edtdep.Text);

                    String serie_origen = "";
                    // When the NoArrastreSerieDocumentos.cfg switch exists, the data dialog is
                    // seeded with the default customer delivery-note series instead of the
                    // budget's own series.
                    bool qry = Existe_cfg("NoArrastreSerieDocumentos.cfg");
                    if (qry)
                    {
                        serie_origen = TiendaComun.SeriesData.SERIEALBCLI;
                    }
                    else
                        serie_origen = presupuesto_SerieTextBox.Text;


                    // The dialog receives the series, dependant and budget id; its DatosFactura
                    // are read only when it closes with OK.
                    galriVik.Clientes.FrmObtenerDatosDoc obt = new galriVik.Clientes.FrmObtenerDatosDoc(serie_origen, ndep, r.presupuesto_Id);
                    Dictionary<string, string> datosFactura = new Dictionary<string, string>();
                    obt.ShowDialog(this);
                    if (obt.DialogResult == DialogResult.OK)
                    {
                        datosFactura = obt.DatosFactura;
                        // The dialog is disposed right after its data is copied, since nothing
                        // else reads it on this path.
                        obt.Dispose();
                        // Wood-specific stock validation runs only when the form's madera flag is
                        // set, and always before any delivery note is created, so a refusal here
                        // leaves no data behind.
                        if (this.madera)
                        {
                            List<string> mensaje = new List<string>();
                            List<BusinessObjects.ErpPiezasPresupuestoCollection> pd = new List<BusinessObjects.ErpPiezasPresupuestoCollection>();
                            // The current row is read again so the line queries below use the
                            // budget still under the cursor after the modal dialog.
                            r = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;
                            BusinessObjects.ErpPresupuestoLineasCollection pl = new BusinessObjects.ErpPresupuestoLineasCollection();
                            pl.Query.Where(pl.Query.PresLineaPresupuestoFk == r.presupuesto_Id);
                            if (pl.Query.Load())
                            {
                                foreach (BusinessObjects.ErpPresupuestoLineas l in pl)
                                {
                                    // Only lines whose article OrdenCN reports as a packaged wood
                                    // article go through the per-package availability check.
                                    if (TiendaNegocio.OrdenCN.articulo_madera_paquete(l.PresLineaCodArticulo))
                                    {
                                        BusinessObjects.ErpPiezasPresupuestoCollection pz = new BusinessObjects.ErpPiezasPresupuestoCollection();
                                        pz.Query.Where(pz.Query.PreLineaFk == l.PresLineaId.GetValueOrDefault());
                                        if (pz.Query.Load())
                                        {
                                            // Set when any piece of this line lost its package
                                            // link in memory; the whole piece collection is then
                                            // queued in pd and saved only after the user agrees.
                                            bool catastrofe = false;
                                            foreach (BusinessObjects.ErpPiezasPresupuesto p in pz)
                                            {
                                                // Pieces without a package assignment are skipped
                                                // here and are only checked by the total-stock pass
                                                // further down.
                                                if (p.PreLineaPiezasPaqueteFk.HasValue)
                                                {
                                                    //tenemos que comprobar el paquete.
                                                    //tenemos todos los elementos necesarios para comprobar
                                                    ErpPaquete pq = new ErpPaquete();
                                                    if (pq.LoadByPrimaryKey(p.PreLineaPiezasPaqueteFk.GetValueOrDefault()))
                                                    {
                                                        ErpVistaAlmacenPiezasPaquetesCollection ps = new ErpVistaAlmacenPiezasPaquetesCollection();
                                                        // Looks up the availability row for this warehouse,
                                                        // article, measure and package; if no row loads, the
                                                        // package is treated as having no availability at
                                                        // all.
                                                        if (ps.CustomCargarAlmacenPaqueteSinExcep(l.PresLineaCodAlmacen, l.PresLineaCodArticulo, p.PreLineaPiezasMedida.GetValueOrDefault(), p.PreLineaPiezasPaqueteFk.GetValueOrDefault()))
                                                        {
                                                            // A null Disponible never counts as a shortage.
                                                            // Example: Disponible 3 and 5 pieces requested gives
                                                            // a message and an unlink; Disponible null gives
                                                            // neither.
                                                            if (ps[0].Disponible.GetValueOrDefault()<p.PreLineaPiezasCantidad.GetValueOrDefault() && ps[0].Disponible.HasValue)
                                                            {
                                                                // The package label is its id, plus " - " and the
                                                                // lot when the lot is not blank.
                                                                string name = pq.IdPaquete.ToString();
                                                                if(pq.LotePaquete!=null && pq.LotePaquete.Trim()!="")
                                                                        name+=" - "+pq.LotePaquete;

                                                                mensaje.Add(" Producto: " + l.PresLineaCodArticulo + ", Piezas: " + p.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0") + ",  Medída: " + p.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0") + Environment.NewLine + " Paquete: " + name);
                                                                // The link is cleared only in memory; it is
                                                                // persisted with the queued collections once the
                                                                // user confirms, and discarded if they answer No.
                                                                p.PreLineaPiezasPaqueteFk = null;
                                                                catastrofe = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // No availability row: same label, message and
                                                            // unlink as a shortage, also deferred until
                                                            // confirmation.
                                                            string name = pq.IdPaquete.ToString();
                                                            if (pq.LotePaquete != null && pq.LotePaquete.Trim() != "")
                                                                name += " - " + pq.LotePaquete;

                                                            mensaje.Add("Producto: " + l.PresLineaCodArticulo + ", Piezas: " + p.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0") + ",  Medída: " + p.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0") + ", Paquete: " + name);
                                                            p.PreLineaPiezasPaqueteFk = null;
                                                            catastrofe = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //si no existe el paquete en erp_paquete habría que borrar la relación.
                                                        p.PreLineaPiezasPaqueteFk = null;
                                                        // When the referenced package record does not exist,
                                                        // the dangling link is cleared and saved at once,
                                                        // without asking the user.
                                                        pz.Save();
                                                    }
                                                }
                                            }
                                            if (catastrofe)
                                                pd.Add(pz);
                                        }
                                    }
                                }
                                // Every detected shortage is gathered into one confirmation, each
                                // entry separated by a blank line.
                                if (mensaje.Count > 0)
                                {
                                    string msg = "";
                                    foreach (string m in mensaje)
                                    {
                                        msg += m + Environment.NewLine + Environment.NewLine;
                                    }
                                    string msg2 = "Existen Artículos Asignados a Paquetes Sin Disponibilidad. Si Continua se Desmarcará la Asociación con el Paquete. " + Environment.NewLine + Environment.NewLine + "Artículos Detectados:  " + Environment.NewLine + Environment.NewLine + msg + Environment.NewLine + "¿ Deseas Continuar con la Creación del Pedido de Cliente ?";
                                    DialogResult resp = mbox.msgbox(msg2, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // Answering No leaves the handler before any delivery note is
                                    // generated; Yes persists every queued piece collection with
                                    // its package links removed.
                                    if (resp == DialogResult.No)
                                    {
                                        return;
                                    }
                                    else
                                    {
                                        foreach (BusinessObjects.ErpPiezasPresupuestoCollection pz in pd)
                                        {
                                            pz.Save();
                                        }
                                    }
                                }
                            }
                            // Second pass over all budget lines, not only packaged ones, checking
                            // total stock per article, warehouse and measure.
                            pl = new BusinessObjects.ErpPresupuestoLineasCollection();
                            pl.Query.Where(pl.Query.PresLineaPresupuestoFk == r.presupuesto_Id);
                            if (pl.Query.Load())
                            {
                                foreach (BusinessObjects.ErpPresupuestoLineas l in pl)
                                {
                                    BusinessObjects.ErpPiezasPresupuestoCollection pz = new BusinessObjects.ErpPiezasPresupuestoCollection();
                                    pz.Query.Where(pz.Query.PreLineaFk == l.PresLineaId.GetValueOrDefault());
                                    if (pz.Query.Load())
                                    {
                                        foreach (BusinessObjects.ErpPiezasPresupuesto p in pz)
                                        {
                                            ErpVistaAlmacenPiezasTotalCollection ps = new ErpVistaAlmacenPiezasTotalCollection();

                                            // A missing stock row for the article, warehouse and
                                            // measure is treated the same as insufficient stock.
                                            if (ps.CustomCargarProducto(l.PresLineaCodArticulo, l.PresLineaCodAlmacen, p.PreLineaPiezasMedida.GetValueOrDefault()))
                                            {
                                                //existe ese articulo, comprobemos si la medida
                                                if (p.PreLineaPiezasCantidad.GetValueOrDefault() > ps[0].Disponible.GetValueOrDefault())
                                                {
                                                    DialogResult resp = mbox.msgbox("No hay Stock Suficiente de las medidas seleccionadas en el Artículo: " + l.PresLineaCodArticulo + ". Sí Continua se creará la entrada necesaria en el sistema para satisfacer la operación, ¿Deseas Continuar?", "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                    // No aborts the whole conversion. Yes only breaks
                                                    // out of this line's piece loop, so remaining pieces
                                                    // of the same line are not checked, while later
                                                    // lines still are.
                                                    if (resp == DialogResult.No)
                                                    {
                                                        return;
                                                    }
                                                    else
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                DialogResult resp = mbox.msgbox("No hay Stock Suficiente de las medidas seleccionadas en el Artículo: " + l.PresLineaCodArticulo + ". Sí Continua se creará la entrada necesaria en el sistema para satisfacer la operación, ¿Deseas Continuar?", "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (resp == DialogResult.No)
                                                {
                                                    return;
                                                }
                                                else
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Maps budget lines to the delivery-note lines built from them; it is
                        // filled after generation and handed to the line dialog.
                        Dictionary<int, int> linea_presupuesto = new Dictionary<int, int>();

                        var progr = new HiloNuevoCN();
                        // The progress window runs on a separate thread during generation;
                        // FinalizarHilo closes it on both the success and the error path.
                        progr.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando albarán desde presupuesto."));


                        try
                        {
                            // Builds the delivery-note dataset from the budget id and the data
                            // entered in the dialog.
                            alb = TiendaNegocio.AlbaranClienteCN.GeneraDatosAlbaran(
                                r.presupuesto_Id,
                                datosFactura);
                            // Sums payments already received against this budget, keyed by series,
                            // number, year and customer code taken from the text boxes; int.Parse
                            // throws on non-numeric values.
                            decimal nCobroDoc = TiendaNegocio.MovimientoCajaCN.TotalPagosClienteDocumento(presupuesto_SerieTextBox.Text, int.Parse(presupuesto_NumTextBox.Text), presupuesto_EjercicioTextBox.Text, int.Parse(presupuesto_CodClienteTextBox.Text));
                            // When the budget already has payments, its state is set to 3 and the
                            // budget is saved before the note is persisted.
                            if (nCobroDoc != 0)
                            {
                                r.presupuesto_estado = 3;

                                // EndEdit pushes pending edits from the bound controls into the
                                // dataset; without it, ActualizarDatos would save stale values.
                                this.eRP_PRESUPUESTOBindingSource.EndEdit();
                                this.eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

                                PresupuestoCN.ActualizarDatos(this.presupuestoDS, edicion_en_rejilla);

                                Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                            }

                            // Pending amount is the rounded total minus the rounded payments,
                            // formatted to the company's decimal count and parsed back. Example:
                            // total 120, payments 20 and DECIMALES 2 give "100.00", parsed to 100.
                            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = decimal.Parse(String.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar) - TiendaComun.Funciones.Redondea(nCobroDoc)));

                            // Persists the new note; the header ids used by the calls below come
                            // from this dataset.
                            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(alb, mainSGI.DependActual);
                            // Notes in a rental series get their service lines recalculated before
                            // the VAT summary is refreshed.
                            if (TiendaNegocio.SeriesCN.estado_serie_alquiler(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, 0))
                                TiendaNegocio.AlbaranClienteCN.RecalcularAlbaranServicios(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, false);
                            TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, false);
                            TiendaNegocio.AlbaranClienteCN.actualiza_nuevos_datos_Cabecera_albaran_desde_presupuesto(r.presupuesto_Id, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            //Actualiza el pendiente de cobro del cliente
                            TiendaNegocio.ClienteCN.ActualizarPendienteCliente(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar);
                            // Together with the previous call, the customer's pending balance
                            // moves by the note total minus what was already paid, e.g. +120 then
                            // -20 gives a net +100.
                            TiendaNegocio.ClienteCN.ActualizarPendienteCliente(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente, -1 * nCobroDoc);

                            // Returns the budget-line to note-line mapping used by the line
                            // dialog.
                            linea_presupuesto = TiendaNegocio.AlbaranClienteCN.actualiza_nuevos_datos_lineas_pre(r.presupuesto_Id);

                            progr.FinalizarHilo(5000);


                        }
                        catch(Exception ex)
                        {
                            progr.FinalizarHilo(5000);
                            mbox.msgbox("Error inexperado: "+ex.Message, false);
                        }   
                        

                        // When KeyData.Soy_Buque is set, an expedition dialog for the new note
                        // opens before the line dialog.
                        if (TiendaComun.KeyData.Soy_Buque)
                        {
                            galriVik.Buques.FrmExpedicion winExp = new galriVik.Buques.FrmExpedicion(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, 1);
                            winExp.ShowDialog();
                            winExp.Dispose();
                        }
                        // frmGenAlbPedido decides the outcome: OK commits the stock and receipt
                        // side effects, any other result deletes the generated note.
                        galriVik.Clientes.frmGenAlbPedido f = new galriVik.Clientes.frmGenAlbPedido(alb);
                        f.Linea_presupuesto = linea_presupuesto;
                        ErpAcuentasPresupuestoCollection a_cuenta = new ErpAcuentasPresupuestoCollection();
                        // Advance payments on this budget not yet assigned to a delivery-note line
                        // make the line dialog insert them.
                        a_cuenta.Query.Where(a_cuenta.Query.AcuentaPresupuestoFk == r.presupuesto_Id & a_cuenta.Query.AcuentaLineaAlbAsig.IsNull());
                        if (a_cuenta.Query.Load())
                            f.inserta_acuenta = true;

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // With manufactura.cfg present, each note line also gets a real output
                            // created through CreaSalidaRealMultiplo.
                            bool ens = Existe_cfg("manufactura.cfg");
                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in alb.ERP_ALBARAN_CLIENTE_LINEAS)
                            {
                                // Records the sale of each article, using the note's date.
                                TiendaNegocio.ProductoCN.CompraVenta(l.AlbCliLinea_CodArticulo, false, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                                if (ens)
                                    TiendaNegocio.AlmacenCN.CreaSalidaRealMultiplo(l.AlbCliLinea_Id);
                            }
                            Actualiza_dependientes_albaran_bussines(r.presupuesto_Id, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            TiendaNegocio.AlbaranClienteCN.reinicia_linea_pedido(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                            // Document keys join series, number and year with backslashes, e.g.
                            // series "P", number 12, year "X" gives "P\12\X"; they are used to
                            // move budget receipts onto the note.
                            String ser1 = r.presupuesto_Serie.Trim() + "\\" + r.presupuesto_Num.ToString().Trim() + "\\" + r.presupuesto_Ejercicio.Trim();

                            String ser2 = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie.Trim() + "\\" + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString().Trim() +
                                "\\" + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio.Trim();

                            //microfix para corregir pagos de presupuesto a albaran.
                            MovimientoCajaCN.Asigna_Cobros_de_Presupuesto_a_Albaran(ser1,
                                ser2, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);


                            // With vela.cfg present, the offer to open the new note is skipped.
                            if (!(Existe_cfg("vela.cfg")))
                            {
                                if (mbox.msgbox("Albarán generado, ¿desea visualizar el albarán ahora?", "Presupuestos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    galriVik.AlbaranCliente.frmDatosAlbaran acu = new galriVik.AlbaranCliente.frmDatosAlbaran(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                    // The note form is shown modally, owned by this form's Parent.
                                    acu.ShowDialog(Parent);
                                    acu.Dispose();
                                }
                            }
                            onCambioDatos(e);
                            evalua_pedido_y_albaran();
                        }
                        else
                        {
                            // Cancel path: order-line links are reset and each note line's measure
                            // data removed before the note itself is deleted.
                            ErpAlbaranClienteLineasCollection lin = new ErpAlbaranClienteLineasCollection();
                            lin.Query.Where(lin.Query.AlbCliLineaAlbaranFk == alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            TiendaNegocio.AlbaranClienteCN.reinicia_linea_pedido(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            if (lin.Query.Load())
                            {
                                foreach (ErpAlbaranClienteLineas l in lin)
                                    TiendaNegocio.AlbaranClienteCN.elimina_datos_medida(l.AlbCliLineaId.GetValueOrDefault());
                            }
                            AlbaranClienteDS alb2 = new AlbaranClienteDS();
                            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(alb2, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alm = alb2.ERP_ALBARAN_CLIENTE[0];
                            // Delete only marks the header row; the deletion reaches the database
                            // through the ActualizarDatos call that follows.
                            alm.Delete();
                            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(alb2, mainSGI.DependActual);
                        }
                        // The line dialog is disposed on both the OK and the cancel branch.
                        f.Dispose();


                        // Whatever the line dialog returned, the budget's linked data, tree and
                        // lines are reloaded so the form shows the result.
                        carga_bussines(r.presupuesto_Id);
                        evalua_pedido_y_albaran();
                        cargar_lineas_en_tree(-1);
                        TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, r.presupuesto_Id);
                        // ResetBindings(false) refreshes the bound controls without treating the
                        // schema as changed.
                        eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                    }
                    else
                    {
                        // Shown when the document-data dialog was not closed with OK; nothing has
                        // been generated at that point.
                        MessageBox.Show("Proceso Cancelado");
                        obt.Dispose();
                    }
                }
            }
            else
            {
                // Proforma path: the budget is invoiced directly instead of converted to a
                // delivery note.
                if (mbox.msgbox("¿Desea Facturar la Factura Proforma?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int ndep = -1;
                    if (!String.IsNullOrWhiteSpace(edtdep.Text))
                        ndep = int.Parse(edtdep.Text);

                    // The data dialog is seeded with the series' invoicing series and flagged for
                    // proforma and invoice before it is shown.
                    galriVik.Clientes.FrmObtenerDatosDoc obt = new galriVik.Clientes.FrmObtenerDatosDoc(ser.SerieFacturacion, ndep, r.presupuesto_Id);
                    obt.proforma = true;
                    obt.factura = true;
                    Dictionary<string, string> datosFactura = new Dictionary<string, string>();
                    obt.ShowDialog(this);
                    if (obt.DialogResult == DialogResult.OK)
                    {
                        datosFactura = obt.DatosFactura;
                        obt.Dispose();
                        Dictionary<int, int> linea_presupuesto = new Dictionary<int, int>();

                        bool generar_vencimientos_segun_serie=false;
                        // Returns the id of the generated invoice and fills, through ref, whether
                        // due dates should be generated by series and the budget-line mapping.
                        int id_generado = PresupuestoCN.FacturarProformaNoAutomatica(r.presupuesto_Id, datosFactura, ref generar_vencimientos_segun_serie, ref linea_presupuesto,mainSGI.DependActual);

                        //comprobamos si es una obra. si lo es, y el campo de actualizar estock cargo esta activo, no deberia generar los albaranes de forma automatica.
                        ErpPresupuesto p = new ErpPresupuesto();
                        p.LoadByPrimaryKey(r.presupuesto_Id);
                        // A non-zero work number links the budget to a work; only then is the
                        // work's stock flag consulted.
                        if (p.PresupuestoNumobra.GetValueOrDefault() != 0)
                        {
                            //comprobamos el campo de actualizar stock.
                            ErpObras o = new ErpObras();
                            o.Query.Where(o.Query.ObraCodigo == p.PresupuestoNumobra.GetValueOrDefault());
                            if (o.Query.Load())
                            {
                                // Line dialogs open only when the work does not have
                                // ObraActStockCargo set; if no work row loads, none are opened.
                                if (!o.ObraActStockCargo.GetValueOrDefault())
                                {
                                    //pcreamos las líneas de albarán

                                    ErpFacturasEmitidas f = new ErpFacturasEmitidas();
                                    f.LoadByPrimaryKey(id_generado);

                                    ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
                                    // Finds every delivery note whose invoice number, series and
                                    // year match the generated invoice.
                                    col.Query.Where(col.Query.AlbaranClienteNumeroFactura == f.NumeroFactura.GetValueOrDefault() &
                                        col.Query.AlbaranClienteSerieFactura == f.SerieFactura &
                                        col.Query.AlbaranClienteFacturaEjercicio == f.EjercicioFactura);
                                    if (col.Query.Load())
                                    {
                                        // Each matching note is opened in turn in the line dialog,
                                        // all sharing the same budget-line mapping.
                                        foreach (ErpAlbaranCliente a in col)
                                        {
                                            AlbaranClienteDS alb = new AlbaranClienteDS();
                                            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(alb, a.AlbaranClienteId.GetValueOrDefault());
                                            galriVik.Clientes.frmGenAlbPedido f1 = new galriVik.Clientes.frmGenAlbPedido(alb);
                                            f1.Linea_presupuesto = linea_presupuesto;
                                            f1.ShowDialog();
                                            f1.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Budgets not tied to a work always open the line dialog for each
                            // delivery note of the new invoice.
                            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
                            f.LoadByPrimaryKey(id_generado);

                            ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
                            col.Query.Where(col.Query.AlbaranClienteNumeroFactura == f.NumeroFactura.GetValueOrDefault() &
                                col.Query.AlbaranClienteSerieFactura == f.SerieFactura &
                                col.Query.AlbaranClienteFacturaEjercicio == f.EjercicioFactura);
                            if (col.Query.Load())
                            {
                                foreach (ErpAlbaranCliente a in col)
                                {
                                    AlbaranClienteDS alb = new AlbaranClienteDS();
                                    TiendaNegocio.AlbaranClienteCN.CargarAlbaran(alb, a.AlbaranClienteId.GetValueOrDefault());
                                    galriVik.Clientes.frmGenAlbPedido f1 = new galriVik.Clientes.frmGenAlbPedido(alb);
                                    f1.Linea_presupuesto = linea_presupuesto;
                                    f1.ShowDialog();
                                    f1.Dispose();

                                }

                            }
                        }
                        // Due dates are generated only when the invoicing call reported that the
                        // series requires it.
                        if (generar_vencimientos_segun_serie)
                        {
                            List<int> idfactura = new List<int>();

                            idfactura.Add(id_generado);

                            // The due-date form receives a list holding only the newly generated
                            // invoice id.
                            galriVik.Facturas.Vencimientos.frmVencimientosEmitidas f2 = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(idfactura, 0);
                            f2.ShowDialog();
                            f2.Dispose();
                        }

                   

                        if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // An id of -1 means there is no invoice to print, so nothing is shown.
                            if (id_generado != -1)
                            {
                                ErpFacturasEmitidasCollection doc = new ErpFacturasEmitidasCollection();
                                // Loads the invoice with its delegations; only the first row feeds
                                // the id and customer lists passed to the printer.
                                if (doc.CustomCargaFactura_y_Delegaciones_por_id(id_generado))
                                {
                                    List<int> ids_Docs = new List<int>();
                                    List<string> Cod_clientes = new List<string>();
                                    ids_Docs.Add(doc[0].IdFactura.GetValueOrDefault());
                                    Cod_clientes.Add(doc[0].CodCliente.ToString());

                                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente i = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                    i.DataSource = doc;
                                    i.RequestParameters = false;

                                    // The print dialog receives the report, its name and the copy
                                    // setting that copia_factura returns for the current company.
                                    galriVik.Informes2.ImprimirInforme imp
                                        = new galriVik.Informes2.ImprimirInforme(
                                            i,
                                        "FacturaCliente",
                                            TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));

                                    imp.ids_Docs = ids_Docs;
                                    imp.Cod_clientes = Cod_clientes;

                                    imp.ShowDialog();
                                    imp.Dispose();
                                }
                                else
                                    MessageBox.Show("No hay datos que listar");
                            }
                        }

                        // As on the delivery-note path, the budget's data is reloaded so the form
                        // reflects the invoice just created.
                        carga_bussines(r.presupuesto_Id);
                        evalua_pedido_y_albaran();
                        cargar_lineas_en_tree(-1);
                        TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, r.presupuesto_Id);
                        eRP_PRESUPUESTOBindingSource.ResetBindings(false);

                    }
                    else
                    {
                        // The data dialog was cancelled, so no invoice has been generated.
                        MessageBox.Show("Proceso Cancelado");
                        obt.Dispose();
                    }
                }
            }
        }

    }
}
