/*
 * Handles the supplier-order edit form's toolbar actions and field validation. The actions are
 * turning pending lines into a supplier delivery note (in full or in part), marking matching
 * product needs as served, printing labels and opening documents. The validators check state code,
 * series, date and employee. Extra header fields are loaded straight from the order entity. The
 * handlers share the binding source's current header row, the pedProveedorDS dataset and the
 * fields incompleto_estado and id_obra, plus the obra and apartado controls. Both reception flows
 * need the same order: Validate and EndEdit first, then the incomplete-product and employee
 * checks, then a state dialog, then ActualizarDatos and Guarda_Bussines to save, and only after
 * that the delivery-note form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using galriVik.Proveedores;
using galriVik.Comunes;
using galriVik.Informes2;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;

namespace galriVik.PedProveedor
{
    public partial class frmDatosPedidoProveedor : ControlFormulario.FormBase
    {

        /// <summary>
        /// Full reception: after the checks it asks to convert every line still pending into a
        /// supplier delivery note. The "finalizado" state is the target chosen in the state dialog,
        /// and the form closes if the delivery note is confirmed.
        /// </summary>
        private void tsBttFacturar_Click(object sender, EventArgs e)
        {

            // Validate runs the controls' Validating handlers, and EndEdit pushes pending edits
            // into the DataRow so the state and employee checks below see current values.
            if (!this.Validate()) return;
            eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();

            // The value "-1" switches the incomplete-product warning off; any other value is
            // compared with each line's product type code.
            if (incompleto_estado != "-1")
            {
                List<string> lista = new List<string>();

                // Rows are walked from last to first, and each line is reloaded from the database
                // by the id in its first text column, so the article code checked is the stored
                // one, not unsaved grid edits.
                for (int x = eRP_PED_PROV_LINEASDataGridView.RowCount - 1; x >= 0; x--)
                {
                    DataGridViewRow dr;
                    dr = eRP_PED_PROV_LINEASDataGridView.Rows[x];
                    string id_linea = dr.Cells["dataGridViewTextBoxColumn1"].Value.ToString();

                    ErpPedProvLineas pedido_linea = new ErpPedProvLineas();
                    pedido_linea.LoadByPrimaryKey(int.Parse(id_linea));

                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo.Equal(pedido_linea.PPLineaCodArticulo));
                    // Lines whose article code matches no product record are silently skipped.
                    if (producto.Query.Load())
                    {
                        if (producto.ProductoCodTipo == incompleto_estado)
                        {
                            lista.Add(producto.ProductoCodigo);
                        }
                    }

                    pedido_linea = null;
                    producto = null;

                }

                // Because the grid is walked backwards, lines with products A1 then B2 are listed
                // as "Cod. B2" then "Cod. A1"; answering No aborts the whole action.
                if (lista.Count > 0)
                {
                    string cods = "";
                    foreach (string s in lista)
                    {
                        cods = cods + "Cod. " + s + Environment.NewLine;
                    }
                    if (MessageBox.Show("Estos Artículos Están Incompletos ¿Deseas Continuar?" + Environment.NewLine + cods, "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
            }

            // The cancelled check uses the trimmed text of the state box, not the stored row
            // value.
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
            }
            else
            {
                // An empty or unknown employee code opens the selector, refreshes the name through
                // edtdep_Validating and returns, so the user has to start the action again.
                if (this.edtdep.Text.Trim() != "")
                {
                    if (!DependientesCN.existe_dependiente(int.Parse(this.edtdep.Text.Trim())))
                    {
                        MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                        this.edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                        edtdep_Validating(null, null);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                    this.edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                    edtdep_Validating(null, null);
                    return;
                }


                // Keyed by order line id; filled only when manufactura.cfg exists, otherwise it is
                // passed on empty.
                Dictionary<int, Dictionary<string, decimal>> valores_manufactura = new Dictionary<int, Dictionary<string, decimal>>();

                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow drpadre = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                ErpPedProvLineasCollection pedproveedlineas = new ErpPedProvLineasCollection();
                // Only lines of this order with a non-zero quantity pending to receive, in line
                // order; fully received lines take no part.
                pedproveedlineas.Query.Where(pedproveedlineas.Query.PPLineaPEDProveedorFk.Equal(drpadre.PedProveedor_Id) & pedproveedlineas.Query.PPLineaPdteRecibir.NotEqual(0));
                pedproveedlineas.Query.OrderBy(pedproveedlineas.Query.PPLineaOrden.Ascending);
                pedproveedlineas.Query.Load();

                // With no pending lines nothing is saved and no dialog opens.
                if (pedproveedlineas.Count == 0)
                {
                    MessageBox.Show("El pedido no tiene líneas pendientes de recepción");
                }
                else
                {


                    if (mbox.msgbox("¿Desea convertir el pedido en albarán de proveedor?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        frmCambioEstado fm;
                        int fin = TiendaNegocio.EstPedProvCN.Obtener_estado_Finalizado();
                        ErpConfiguracionObras configura = new ErpConfiguracionObras();
                        configura.Query.es.Top = 1;
                        // Only the first configuration row is read. When SolicitaObra is true the
                        // state dialog gets the current obra and selected apartado if id_obra is
                        // positive, or -1 for both. Otherwise, or with no configuration row, it
                        // gets only series and target state.
                        if (configura.Query.Load())
                        {
                            if (configura.SolicitaObra == true)
                            {
                                if (id_obra > 0)
                                    fm = new frmCambioEstado(id_obra, (int)cmbapartados.SelectedValue, drpadre.PedProveedor_Serie, fin);
                                else
                                    fm = new frmCambioEstado(-1, -1, drpadre.PedProveedor_Serie, fin);

                            }
                            else
                            {
                                fm = new frmCambioEstado(drpadre.PedProveedor_Serie, fin);
                            }
                        }
                        else
                        {
                            fm = new frmCambioEstado(drpadre.PedProveedor_Serie, fin);
                        }

                        fm.ShowDialog();
                        fm.Dispose();
                        // The dialog's chosen state, date, series, number, obra and apartado are
                        // read from its properties after it closes.
                        if (fm.DialogResult == DialogResult.OK)
                        {

                            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dtos = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                            // The state code and its description are written together so the
                            // header row stays consistent before the dataset is saved.
                            dtos.PedProveedor_estado_fk = fm.estado;

                            dtos.PedProveedor_estado_desc = EstPedProvCN.EstadoToString(fm.estado);

                            // The dataset is saved first, then Guarda_Bussines stores the extra
                            // header fields with the obra and apartado picked in the state dialog.
                            PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                            Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id, fm.id_obra, fm.apartado);
                            // The delivery-note form takes parallel lists of order ids and series;
                            // here each holds just this order.
                            List<int> ListaIds = new List<int>();
                            List<string> series = new List<string>();
                            ListaIds.Add(dtos.PedProveedor_Id);
                            String seriepedido = dtos.PedProveedor_Serie;
                            series.Add(seriepedido);

                            if (ListaIds.Count > 0)
                            {
                                if (Existe_cfg("manufactura.cfg"))
                                {
                                    // Pending lines are queried again after the save. Each one
                                    // whose article has a unit of measure gets its RestoServir
                                    // values stored, so line ids, being primary keys, never
                                    // collide in the dictionary.
                                    ErpPedProvLineasCollection coll = new ErpPedProvLineasCollection();
                                    coll.Query.Where(coll.Query.PPLineaPEDProveedorFk.Equal(drpadre.PedProveedor_Id) & coll.Query.PPLineaPdteRecibir.NotEqual(0));
                                    coll.Query.OrderBy(coll.Query.PPLineaOrden.Ascending);
                                    coll.Query.Load();
                                    foreach (ErpPedProvLineas pedProvLinea in coll)
                                    {
                                        if (TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(pedProvLinea.PPLineaCodArticulo))
                                        {
                                            valores_manufactura.Add(pedProvLinea.PPLineaId.GetValueOrDefault(), PedidoProveedorCN.RestoServir(pedProvLinea.PPLineaId.GetValueOrDefault()));
                                        }
                                    }

                                }
                                // The false third argument is the full-reception mode; the partial
                                // flow passes true.
                                frmGenAlbPedProveedor fpedpro = new frmGenAlbPedProveedor(ListaIds, series, false);

                                // The date, series and number come from the state dialog and are
                                // handed to the delivery-note form under the keys "Fecha", "Serie"
                                // and "Numero".
                                Dictionary<String, String> datos = new Dictionary<string, string>();
                                datos.Add("Fecha", fm.fecha);
                                datos.Add("Serie", fm.serie);
                                datos.Add("Numero", fm.numero);
                                fpedpro.datos = datos;

                                fpedpro.valores_manufactura = valores_manufactura;

                                // Only a confirmed delivery note closes this form; otherwise the
                                // order stays open with its new state already saved.
                                if (fpedpro.ShowDialog() == DialogResult.OK)
                                {

                                    Close();
                                }
                                fpedpro.Dispose();
                            }

                            bloquea_cambio_obra();
                        }
                    }


                }

            }
        }

        /// <summary>
        /// Refuses a state typed as "1" when KeyData.Soy_Syvavo is set and the form is not loading,
        /// so that state can only be reached through full reception. Any other non-empty code must
        /// map to a known description.
        /// </summary>
        private void tCodEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodEstado.Text != "")
            {
                if (KeyData.Soy_Syvavo && tCodEstado.Text == "1" && !on_load)
                {
                    MessageBox.Show("Para pasar el pedido al estado \"RECIBIDO\" utilice la opción de \"Recepcionar pedido completo\"");
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dtos = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                    try
                    {
                        // Restores the stored state; if reading the typed column throws, for
                        // example on a null value, the box falls back to "2".
                        tCodEstado.Text = dtos.PedProveedor_estado_fk.ToString();
                    }
                    catch
                    {
                        tCodEstado.Text = "2";
                    }

                }
                else
                {
                    // An empty description means the code has no state, so Cancel keeps focus in
                    // the box until it is corrected.
                    tEstado.Text = EstPedProvCN.EstadoToString(int.Parse(tCodEstado.Text));

                    if (tEstado.Text == "")
                    {
                        mbox.msgbox("El estado indicado no existe", false);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// A blank series or one for which ExisteSerie returns 0 is rejected with focus kept. A
        /// valid series fills a blank fiscal-year box with the current calendar year and leaves an
        /// existing year untouched.
        /// </summary>
        private void pedProveedor_SerieTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (pedProveedor_SerieTextBox.Text != "")
            {
                if (SeriesCN.ExisteSerie(pedProveedor_SerieTextBox.Text) != 0)
                {
                    if (pedProveedor_EjercicioTextBox.Text == "") pedProveedor_EjercicioTextBox.Text = DateTime.Now.Year.ToString();
                }
                else
                {
                    mbox.msgbox("La serie especificada no existe", false);
                    e.Cancel = true;
                    pedProveedor_SerieTextBox.Focus();
                }
            }
            else
            {
                mbox.msgbox("La serie especificada no existe", false);
                e.Cancel = true;
                pedProveedor_SerieTextBox.Focus();
            }

        }

        /// <summary>
        /// Runs only after the state code passed validation. On an existing order without
        /// KeyData.Soy_Syvavo, state "1" offers to zero the pending quantity of every line.
        /// </summary>
        private void tCodEstado_Validated(object sender, System.EventArgs e)
        {
            if (tCodEstado.Text == "1" && !bNuevo)
            {
                if (!KeyData.Soy_Syvavo)
                {

                    // The header edit is committed whatever the answer; only a Yes zeroes the
                    // lines and saves the dataset.
                    eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();//De todas formas siempre lo grabamos

                    if (mbox.msgbox("¿Desea dar por recibidas todos los artículos y poner el valor pendiente de recibir a 0?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {

                        // Every line row in the dataset is changed, not just the visible or
                        // selected ones, and ActualizarDatos then saves header and lines together.
                        foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow dtos in pedProveedorDS.ERP_PED_PROV_LINEAS)
                            dtos.PPLinea_PdteRecibir = 0;

                        TiendaNegocio.PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    }

                }
            }
        }

        /// <summary>
        /// A parseable date whose year differs from the work year cancels validation and keeps
        /// focus. Unparseable text is replaced rather than rejected.
        /// </summary>
        private void pedProveedor_FechaDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime.Parse(pedProveedor_FechaDateTimePicker.Text);

                if (DateTime.Parse(pedProveedor_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
                {
                    e.Cancel = true;
                }
            }
            catch
            {

                if (DateTime.Now.Year.ToString() != TiendaComun.Funciones.WorkYear)
                {
                    // When the work year differs from the current year the date becomes 31
                    // December of the work year, so a replaced date always falls inside the work
                    // year; otherwise it becomes today.
                    pedProveedor_FechaDateTimePicker.Text = new DateTime(int.Parse(TiendaComun.Funciones.WorkYear), 12, 31).ToShortDateString();
                }
                else
                    pedProveedor_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// Opens the supplier information window only when a supplier code is filled in.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            if (pedProveedor_CodProveedorTextBox.Text != "")
            {
                frmProveedorInfo fMemoProv = new frmProveedorInfo(pedProveedor_CodProveedorTextBox.Text);
                fMemoProv.ShowDialog();
                fMemoProv.Dispose();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                if (MessageBox.Show("Va a marcar como servidas las necesidades de productos asociados a este pedido, solo para el amacén de entrada del pedido, Desea continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // One send number is taken before the loop, so every need updated in this run
                    // shares it.
                    int nenvio = NecesidadesCollection.dameSiguienteNumeroEnvio();
                    foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow row in pedProveedorDS.ERP_PED_PROV_LINEAS)
                    {
                        NecesidadesCollection coll = new NecesidadesCollection();
                        // Like is given the codes without added wildcards, so matching is by the
                        // code text as stored on the line.
                        coll.Query.Where(coll.Query.Producto.Like(row.PPLinea_CodArticulo) &
                                         coll.Query.Almacen.Like(row.PPLinea_CodAlmacen) &
                                         coll.Query.FechaEnvio.IsNull() & coll.Query.Envio.IsNull());
                        coll.Query.OrderBy(coll.Query.Fecha.Ascending);
                        if (coll.Query.Load())
                        {
                            foreach (Necesidades necesidad in coll)
                            {
                                // Every matched need gets the full line quantity, not a share of
                                // it; two open needs for one line both receive that same quantity.
                                necesidad.CantidadEnviada = row.PPLinea_Cantidad;
                                necesidad.Envio = nenvio;
                                necesidad.EnvioAlmacen = row.PPLinea_CodAlmacen;
                                necesidad.Estado = "PEDIDO DIRECTO";
                                necesidad.FechaEnvio = pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Fecha;
                                // The movement text joins number, series and fiscal year with no
                                // separators: number 15, series A and year Y give "PEDPROVEEDOR
                                // 15AY".
                                necesidad.MovimientoStock = "PEDPROVEEDOR " + pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Num.ToString() + pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Serie + pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Ejercicio;
                            }
                            // Saved once per line, after all its matched needs are updated.
                            coll.Save();
                        }
                    }
                    MessageBox.Show("Proceso finalizado");
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para realizar esta acción");
            }
        }

        /// <summary>
        /// Partial reception: the same incomplete-product, cancelled and employee checks as full
        /// reception. frmPrevioRecepcionParcial then chooses what to receive, and a delivery note
        /// is generated in partial mode.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();

            if (incompleto_estado != "-1")
            {
                List<string> lista = new List<string>();

                for (int x = eRP_PED_PROV_LINEASDataGridView.RowCount - 1; x >= 0; x--)
                {
                    DataGridViewRow dr;
                    dr = eRP_PED_PROV_LINEASDataGridView.Rows[x];
                    string id_linea = dr.Cells["dataGridViewTextBoxColumn1"].Value.ToString();

                    ErpPedProvLineas pedido_linea = new ErpPedProvLineas();
                    pedido_linea.LoadByPrimaryKey(int.Parse(id_linea));

                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo.Equal(pedido_linea.PPLineaCodArticulo));
                    if (producto.Query.Load())
                    {
                        if (producto.ProductoCodTipo == incompleto_estado)
                        {
                            lista.Add(producto.ProductoCodigo);
                        }
                    }

                    pedido_linea = null;
                    producto = null;
                }

                if (lista.Count > 0)
                {
                    string cods = "";
                    foreach (string s in lista)
                    {
                        cods = cods + "Cod. " + s + Environment.NewLine;
                    }
                    if (MessageBox.Show("Estos Artículos Están Incompletos ¿Deseas Continuar?" + Environment.NewLine + cods, "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
            }

            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
            }
            else
            {
                if (this.edtdep.Text.Trim() != "")
                {
                    if (!DependientesCN.existe_dependiente(int.Parse(this.edtdep.Text.Trim())))
                    {
                        MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                        this.edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                        edtdep_Validating(null, null);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                    this.edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                    edtdep_Validating(null, null);
                    return;
                }

                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dr = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;

                // The pre-reception dialog's DialogResult and valores_manufactura are read after
                // it closes; anything but OK ends the action without changes.
                frmPrevioRecepcionParcial fpre = new frmPrevioRecepcionParcial(dr.PedProveedor_Id);
                fpre.ShowDialog();
                fpre.Dispose();
                if (fpre.DialogResult == DialogResult.OK)
                {
                    List<int> ListaIds = new List<int>();
                    List<string> series = new List<string>();
                    ListaIds.Add(dr.PedProveedor_Id);
                    String seriepedido = dr.PedProveedor_Serie;
                    series.Add(seriepedido);

                    if (ListaIds.Count > 0)
                    {
                        // The target state offered is the partial-reception state; the obra and
                        // apartado rules match the full flow.
                        int parcial = EstPedProvCN.Obtener_estado_Parcial();
                        frmCambioEstado fm;

                        ErpConfiguracionObras configura = new ErpConfiguracionObras();
                        configura.Query.es.Top = 1;
                        if (configura.Query.Load())
                        {
                            if (configura.SolicitaObra == true)
                            {
                                if (id_obra > 0)
                                    fm = new frmCambioEstado(id_obra, (int)cmbapartados.SelectedValue, dr.PedProveedor_Serie, parcial);
                                else
                                    fm = new frmCambioEstado(-1, -1, dr.PedProveedor_Serie, parcial);

                            }
                            else
                            {
                                fm = new frmCambioEstado(dr.PedProveedor_Serie, parcial);
                            }
                        }
                        else
                        {
                            fm = new frmCambioEstado(dr.PedProveedor_Serie, parcial);
                        }                        

                        fm.ShowDialog();
                        fm.Dispose();
                        // Cancelling the state dialog returns before any save, so neither the
                        // header nor the extra fields are written.
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            dr.PedProveedor_estado_fk = fm.estado;
                            dr.PedProveedor_estado_desc = EstPedProvCN.EstadoToString(fm.estado);
                        }
                        else return;
                        // Save order matters: the dataset and extra fields are stored before the
                        // delivery-note form reads the order from the database.
                        PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                        Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id, fm.id_obra, fm.apartado);
                        ErpPedidoProveedor pedPro = new ErpPedidoProveedor();
                        frmGenAlbPedProveedor fpedpro = new frmGenAlbPedProveedor(ListaIds, series, true);

                        Dictionary<String, String> datos = new Dictionary<string, string>();
                        datos.Add("Fecha", fm.fecha);
                        datos.Add("Serie", fm.serie);
                        datos.Add("Numero", fm.numero);
                        fpedpro.datos = datos;

                        // Unlike full reception, the manufacture values come from the
                        // pre-reception dialog, not from a query of pending lines.
                        fpedpro.valores_manufactura = fpre.valores_manufactura;

                        if (fpedpro.ShowDialog() == DialogResult.OK)
                        {

                        }
                        fpedpro.Dispose();

                        // The lines are reloaded from the database and the grid bindings reset
                        // whether or not the delivery note was confirmed, so pending quantities
                        // shown match what was stored.
                        PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                        this.eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                    }
                    bloquea_cambio_obra();
                }
            }
        }

        /// <summary>
        /// The header confirm button just reuses the save-all handler, passing that button as
        /// sender.
        /// </summary>
        private void ConfirCabecera_Click(object sender, System.EventArgs e)
        {
            tsbttGuardarTodo_Click(tsbttGuardarTodo, new EventArgs());
        }

        /// <summary>
        /// Builds a semicolon-separated list of article codes in dataset order, duplicates
        /// included: lines A1 and B2 give "A1;B2", and no lines give an empty string.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            String cadenaProds = "";
            foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow row in pedProveedorDS.ERP_PED_PROV_LINEAS)
            {
                if (cadenaProds == "")
                    cadenaProds = row.PPLinea_CodArticulo;
                else
                    cadenaProds = cadenaProds + ";" + row.PPLinea_CodArticulo;
            }
            frmImprimeEtiquetas frmeti = new frmImprimeEtiquetas(cadenaProds, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
            frmeti.ShowDialog();
            frmeti.Dispose();

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dr = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
            // The window title reads "Documentos del Pedido :" followed by series-number/year, and
            // documents are filed under type "PEDPROV" with the order id.
            frmGestionDocumental fml = new frmGestionDocumental("Documentos del Pedido :" + dr.PedProveedor_Serie + "-" + dr.PedProveedor_Num.ToString() + "/" + dr.PedProveedor_Ejercicio.ToString(), "PEDPROV", dr.PedProveedor_Id);
            fml.ShowDialog();
            fml.Dispose();
        }

        /// <summary>
        /// Loads one order line by id and stores its nested discounts and destination. If its
        /// article matches a product it also copies the product's web reference. If the line id is
        /// not found nothing is saved.
        /// </summary>
        private void Actualizar_descuentos_anidados(int Id_Linea, string desc, string destino)
        {
            ErpPedProvLineas drdb = new ErpPedProvLineas();
            ErpProducto producto = new ErpProducto();
            if (drdb.LoadByPrimaryKey(Id_Linea))
            {
                drdb.PPLineaDescAnidados = desc;
                drdb.PPLineaDestinoArt = destino;
                producto.Query.Where(producto.Query.ProductoCodigo.Equal(drdb.PPLineaCodArticulo));
                if (producto.Query.Load())
                {
                    drdb.PPLineaReferenciaWeb = producto.ProductoReferenciaweb;
                }
                drdb.Save();
            }
            drdb = null;
            producto = null;
        }

        private void edtdep_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The selector's chosen code replaces the box text; its name is filled in only when
            // validation runs.
            this.edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
        }

        /// <summary>
        /// Clears the name first, so an empty code leaves both boxes blank. The handler never reads
        /// or sets e, which is why callers can pass null for both arguments.
        /// </summary>
        private void edtdep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.nomdep.Text = "";
            if (this.edtdep.Text.Trim() != "")
            {
                try
                {
                    // Codes that do not fit a 16-bit integer, such as "abc" or "40000", are
                    // rejected and the box is cleared.
                    Convert.ToInt16(this.edtdep.Text);
                }
                catch
                {
                    MessageBox.Show("El código de dependiente seleccionado es incorrecto");
                    edtdep.Text = "";
                    return;
                }
                // Existence is checked with the same 16-bit value; an unknown code clears the box
                // rather than cancelling validation.
                if (DependientesCN.existe_dependiente(Convert.ToInt16(this.edtdep.Text)))
                {
                    this.nomdep.Text = DependientesCN.Dependiente_toString(this.edtdep.Text);
                }
                else
                {
                    MessageBox.Show("El dependiente seleccionado no existe");
                    this.edtdep.Text = "";
                }
            }
        }

        /// <summary>
        /// Fills the extra header fields from the stored order entity. When the order is not found
        /// only the discount is set, to "0". Department, obra, apartado and IVA table then fall
        /// back to the defaults given by GetValueOrDefault.
        /// </summary>
        private void carga_bussines(int idpedpro)
        {
            ErpPedidoProveedor drdb = new ErpPedidoProveedor();

            if (drdb.LoadByPrimaryKey(idpedpro))
            {
                this.edtdep.Text = drdb.PedProveedorCodDep.ToString();
                this.nomdep.Text = drdb.PedProveedorNombreDep;
                this.edtdesc.Text = drdb.PedProveedorPorcDcto.GetValueOrDefault().ToString();
                this.producto_marca_fkTextBox.Text = drdb.PedidoprovMarcaFk;
            }
            else
            {
                this.edtdesc.Text = "0";
            }
            id_departamento = drdb.PedProveedorIdDepartamento.GetValueOrDefault();
            rellena_datos_departamento(id_departamento);
            rellena_datos_obra(drdb.PedProveedorIdObra.GetValueOrDefault());
            id_obra = drdb.PedProveedorIdObra.GetValueOrDefault();
            // The apartado combo is loaded after id_obra is set and before its selection, so the
            // stored apartado id can match a loaded item.
            Carga_Combo_Apartados();
            if (drdb.PedProveedorIdApartado.HasValue)
            {
                this.cmbapartados.SelectedValue = drdb.PedProveedorIdApartado.GetValueOrDefault();
            }
            if (drdb.PedProveedorTablaIva.HasValue)
            {
                this.cmbTablaIVA.SelectedValue = drdb.PedProveedorTablaIva.GetValueOrDefault();
            }
            else
            {
                // With no stored IVA table the combo is set to 0 rather than left on its previous
                // value.
                this.cmbTablaIVA.SelectedValue = 0;
            }
            bloquea_cambio_obra();
            // Dates outside the last fiscal year from EstadoPeriodoCN lock the date picker; a null
            // order date counts as year 1 and so also locks it.
            if(EstadoPeriodoCN.obtener_ultimo_ejercio() != drdb.PedProveedorFecha.GetValueOrDefault().Year.ToString())
                pedProveedor_FechaDateTimePicker.Enabled = false;
            // Runs the brand box's validation with a fresh CancelEventArgs whose Cancel result is
            // not read.
            producto_marca_fkTextBox_Validating(this, new System.ComponentModel.CancelEventArgs());
            drdb = null;
        }
    }
}
